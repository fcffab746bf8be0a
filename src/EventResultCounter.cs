/*
 * Gathers what events changed: summed item changes by id, the event locations met, and a popup
 * flag.
 */
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;

/// <summary>
/// What an event changed, for the result popup.
/// </summary>
public class EventResultCounter : Singleton<EventResultCounter> {

    public bool NeedPopupResult;
    public Dictionary<int, int> m_ItemChanges = new Dictionary<int, int>();
    public List<string> m_EventLocs = new List<string>();

    public void StatisticsItemChange(int itemId, int delta) {
        int sum;
        m_ItemChanges.TryGetValue(itemId, out sum);
        // A missing id counts from 0, so +2 then -5 stores -3.
        m_ItemChanges[itemId] = sum + delta;
    }

    public void StatsticsEventLoc(string loc) {
        m_EventLocs.Add(loc);
    }
}
