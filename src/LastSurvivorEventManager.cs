/*
 * Reads the event table into lists by group id and hands out a random event of a group as a new
 * RunningEvent. Init must run before SelectEventFromGroup, because the groups dictionary is only
 * made there.
 */
using System;
using System.Collections.Generic;
using Assets.Script.Plugin.Models;
using Assets.Script.Plugin.Utilities;

/// <summary>
/// The event table, by group.
/// </summary>
public class LastSurvivorEventManager : Singleton<LastSurvivorEventManager> {

    private Dictionary<int, List<LastSurviviorEventStatic>> m_AllGroups;
    private Random m_Random = new Random();

    public void Init(string strCsvPath) {
        string content = ConfigLoader.Instance.LoadConfig(strCsvPath);
        // Calling Init again replaces every group.
        m_AllGroups = new Dictionary<int, List<LastSurviviorEventStatic>>();
        CsvReaderAdapter reader = new CsvReaderAdapter(content, false);
        for (int line = 0; line < reader.BodyLineCount; line++) {
            LastSurviviorEventStatic cfg = new LastSurviviorEventStatic();
            cfg.Read(reader, line);
            if (!m_AllGroups.ContainsKey(cfg.GroupId))
                m_AllGroups.Add(cfg.GroupId, new List<LastSurviviorEventStatic>());
            // Rows keep file order within a group, and a group's rows may lie anywhere in the
            // file.
            m_AllGroups[cfg.GroupId].Add(cfg);
        }
    }

    /// <summary>
    /// One event of the group, picked at random; null when the group has none.
    /// </summary>
    public RunningEvent SelectEventFromGroup(int groupId) {
        List<LastSurviviorEventStatic> group;
        if (!m_AllGroups.TryGetValue(groupId, out group))
            return null;
        // A listed group always holds at least one row. Next(Count) gives 0 to Count-1, so in a
        // group of 3 rows each index 0, 1 or 2 is equally likely.
        return new RunningEvent(group[m_Random.Next(group.Count)]);
    }
}
