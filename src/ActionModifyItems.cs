/*
 * Adds or removes one inventory item by the count in its two args, records that change for the
 * result popup, and finishes at once.
 */
using Assets.Script.Plugin.Models;

/// <summary>
/// Args: item id, count (positive adds, negative deletes).
/// </summary>
public class ActionModifyItems : ActionBase {

    public ActionModifyItems(LastSurviviorEventStatic cfg)
        : base(cfg) {
    }

    protected override bool OnStart() {
        int nItemId = int.Parse(m_Config.ActionArgArr[0]);
        int nCount = int.Parse(m_Config.ActionArgArr[1]);
        if (nCount > 0)
            InventoryManager.Instance.AddInventoryItem(nItemId, nCount);
        else
            InventoryManager.Instance.DeleteInventoryItem(nItemId, -nCount);
        // The asked count is recorded even when a delete is clipped at 0: -5 on 2 items still
        // records -5.
        EventResultCounter.Instance.StatisticsItemChange(nItemId, nCount);
        return true;
    }
}
