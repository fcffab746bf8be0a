/*
 * Keeps item counts by id; an unknown id counts as 0, and a delete never leaves a count below 0.
 */
using System;
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;

public class InventoryManager : Singleton<InventoryManager> {

    private Dictionary<int, int> m_AllItems = new Dictionary<int, int>();

    public void AddInventoryItem(int id, int count) {
        m_AllItems[id] = GetItemCount(id) + count;
    }

    /// <summary>
    /// The count never goes below 0.
    /// </summary>
    public void DeleteInventoryItem(int id, int count) {
        // Deleting 5 from 2 leaves 0, not -3.
        m_AllItems[id] = Math.Max(0, GetItemCount(id) - count);
    }

    public int GetItemCount(int id) {
        int count;
        m_AllItems.TryGetValue(id, out count);
        return count;
    }
}
