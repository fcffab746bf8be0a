/*
 * Loads a headerless two-column table into a key-to-text dictionary and looks texts up, falling
 * back to the key itself.
 */
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;

namespace Assets.Script.Localization
{
    /// <summary>
    /// Texts by key, from "key,text" rows.
    /// </summary>
    public class LocalizationManager : Singleton<LocalizationManager>
    {
        private Dictionary<string, string> _texts = new Dictionary<string, string>();

        public void Init(string csvPath)
        {
            // Init replaces the whole table, so a second call drops every earlier key.
            _texts = new Dictionary<string, string>();
            CsvReaderAdapter reader = new CsvReaderAdapter(ConfigLoader.Instance.LoadConfig(csvPath), false);
            for (int line = 0; line < reader.BodyLineCount; line++)
            {
                // A repeated key keeps its last row's text. A row without a second column throws.
                _texts[reader.GetString(line, 0)] = reader.GetString(line, 1);
            }
        }

        /// <summary>
        /// A key without a text returns itself.
        /// </summary>
        public string GetText(string key)
        {
            return _texts.TryGetValue(key, out string text) ? text : key;
        }
    }
}
