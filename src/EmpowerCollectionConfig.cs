/*
 * Parses a CSV config into a dictionary keyed by EmpowerAbilityId and serves rows by id or as a
 * list. Init must run first, since the dictionary is null until then.
 */
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;
using UnityEngine;


public class EmpowerCollectionConfig : Singleton<EmpowerCollectionConfig>
{

	Dictionary<int, EmpowerCollectionItem> m_AllData;

    public void Init(string strCsvPath)
    {
        string content = ConfigLoader.Instance.LoadConfig(strCsvPath);

        m_AllData = new Dictionary<int, EmpowerCollectionItem>();

        var csvReader = new CsvReaderAdapter(content, false);
        // Each body row becomes one item, and a later row with the same id replaces the earlier
        // one.
        for (int line = 0; line < csvReader.BodyLineCount; line++)
        {
            EmpowerCollectionItem data = new EmpowerCollectionItem();
            data.Read(csvReader, line);

            if (!m_AllData.ContainsKey(data.EmpowerAbilityId))
            {
                m_AllData.Add(data.EmpowerAbilityId, new EmpowerCollectionItem());
            }
            m_AllData[data.EmpowerAbilityId] = data;
        }
    }

    public EmpowerCollectionItem GetItem(int id)
    {
        if (!m_AllData.ContainsKey(id))
        {
            // An unknown id logs an error and returns null, so callers must check.
            Debug.LogError("EmpowerSlotConfig ID error: " + id);
            return null;
        }
        return m_AllData[id];
    }

    public List<EmpowerCollectionItem> GetItemList()
    {
        // A new list is built on each call, so callers can change it without touching the
        // dictionary.
        var list = new List<EmpowerCollectionItem>();
        foreach (var item in m_AllData.Values)
        {
            list.Add(item);
        }
        return list;
    }
}
