/*
 * Keeps resource amounts by id. An unknown id reads 0, and amounts may go negative because
 * ModifyRes adds with no floor.
 */
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;

public class ResourceManager : Singleton<ResourceManager> {

    private Dictionary<int, int> m_AllRes = new Dictionary<int, int>();

    public void ModifyRes(int id, int amount) {
        m_AllRes[id] = GetRes(id) + amount;
    }

    public int GetRes(int id) {
        int amount;
        m_AllRes.TryGetValue(id, out amount);
        return amount;
    }
}
