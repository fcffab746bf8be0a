/*
 * Reads a CSV table through ConfigLoader into a dictionary keyed by EmpowerAbilityId, then serves
 * lookups by id and a copied list of all rows. Init must be called first, because only Init
 * creates the dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 哪个赋能展示什么结果表
/// </summary>
public class EmpowerUIConfig : Assets.Script.Plugin.Utilities.Singleton<EmpowerUIConfig>
{
    //容器
    private Dictionary<int, EmpowerUIItem> m_AllData;
    //初始化
    public void Init(string strCsvPath)
    {
        string strCsvData = Assets.Script.Plugin.Utilities.Singleton<ConfigLoader>.Instance.LoadConfig(strCsvPath);
        // Each Init call starts an empty dictionary, so a reload drops every earlier row.
        m_AllData = new Dictionary<int, EmpowerUIItem>();
        CsvReaderAdapter csvReader = new CsvReaderAdapter(strCsvData, false);
        for (int i = 0; i < csvReader.BodyLineCount; i++)
        {
            EmpowerUIItem item = new EmpowerUIItem();
            item.Read(csvReader, i);
            // If two rows share an EmpowerAbilityId, the later row replaces the earlier one.
            if (!(m_AllData.ContainsKey(item.EmpowerAbilityId)))
            {
                m_AllData.Add(item.EmpowerAbilityId, new EmpowerUIItem());
            }
            m_AllData[item.EmpowerAbilityId] = item;
        }
    }
    //获取
    public EmpowerUIItem GetItem(int id)
    {
        if (!(m_AllData.ContainsKey(id)))
        {
            Debug.LogError("EmpowerSlotConfig ID error: " + id);
            // A missing id logs an error and returns null.
            return null;
        }
        return m_AllData[id];
    }
    //得到列表
    public List<EmpowerUIItem> GetItemList()
    {
        List<EmpowerUIItem> list = new List<EmpowerUIItem>();
        foreach (EmpowerUIItem item in m_AllData.Values)
        {
            list.Add(item);
        }
        return list;
    }
}
