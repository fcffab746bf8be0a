/*
 * Reads a CSV table through ConfigLoader into a dictionary keyed by SlotId, then serves lookups by
 * id and a copied list of all rows. Init must run first, because only Init creates the dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 赋能槽位表
/// </summary>
public class EmpowerSlotConfig : Assets.Script.Plugin.Utilities.Singleton<EmpowerSlotConfig>
{
    //容器
    private Dictionary<int, EmpowerSlotTableItem> m_AllData;
    //初始化
    public void Init(string strCsvPath)
    {
        string strCsvData = Assets.Script.Plugin.Utilities.Singleton<ConfigLoader>.Instance.LoadConfig(strCsvPath);
        m_AllData = new Dictionary<int, EmpowerSlotTableItem>();
        CsvReaderAdapter csvReader = new CsvReaderAdapter(strCsvData, false);
        for (int i = 0; i < csvReader.BodyLineCount; i++)
        {
            EmpowerSlotTableItem item = new EmpowerSlotTableItem();
            item.Read(csvReader, i);
            // If two rows share a SlotId, the later row replaces the earlier one.
            if (!(m_AllData.ContainsKey(item.SlotId)))
            {
                m_AllData.Add(item.SlotId, new EmpowerSlotTableItem());
            }
            m_AllData[item.SlotId] = item;
        }
    }
    //获取
    public EmpowerSlotTableItem GetItem(int id)
    {
        if (!(m_AllData.ContainsKey(id)))
        {
            Debug.LogError("EmpowerSlotConfig ID error: " + id);
            // A missing id logs an error and returns null, so callers must check the result.
            return null;
        }
        return m_AllData[id];
    }
    //得到列表
    public List<EmpowerSlotTableItem> GetItemList()
    {
        // A new list is built on each call, so callers can change it without altering the table.
        List<EmpowerSlotTableItem> list = new List<EmpowerSlotTableItem>();
        foreach (EmpowerSlotTableItem item in m_AllData.Values)
        {
            list.Add(item);
        }
        return list;
    }
}
