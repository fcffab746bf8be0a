using System.IO;
using Assets.Script.Plugin.Utilities;

/// <summary>
/// Reads a config file as text.
/// </summary>
public class ConfigLoader : Singleton<ConfigLoader> {

    public string LoadConfig(string strPath) {
        return File.ReadAllText(strPath);
    }
}
