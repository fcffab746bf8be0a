/*
 * Shows a two-option choice panel for an event step and then runs an event picked from the group
 * tied to the chosen option. The constructor reads its settings by position from the config's
 * action arguments. OnStart fills the panel arguments with localized text and registers OnChoose
 * as the callback. OnChoose takes one item for the first option when an item id is set, then picks
 * a follow-up event; the action finishes at once if none is found, or when that event completes.
 */
using Assets.Script.Localization;
using Assets.Script.Plugin.Models;
using Assets.Script.Plugin.Utilities;
using Assets.Script.UI;

/// <summary>
/// 二选一动作
/// </summary>
public class ActionMakeChoice : ActionBase {

    private string m_strContent;
    private string m_strLoc1;
    private string m_strLoc2;
    private int m_nGroupId1;
    private int m_nGroupId2;
    private int m_nDependItemId1;
    private int m_nDependItemId2;
    private string m_strBgPath;

    /// <summary>
    /// Positions 0–6 are fixed, and int.Parse throws on a non-numeric value, so positions 3–5 must
    /// hold whole numbers.
    /// </summary>
    public ActionMakeChoice(LastSurviviorEventStatic cfg)
        :base(cfg) {
        m_strContent = cfg.ActionArgArr[0];
        m_strLoc1 = cfg.ActionArgArr[1];
        m_strLoc2 = cfg.ActionArgArr[2];
        m_nGroupId1 = int.Parse(cfg.ActionArgArr[3]);
        m_nGroupId2 = int.Parse(cfg.ActionArgArr[4]);
        m_nDependItemId1 = int.Parse(cfg.ActionArgArr[5]);
        m_strBgPath = cfg.ActionArgArr[6];
    }

    protected override bool OnStart() {
        UIManager.Instance.ShowPanel(UIPanelType.MakeChoice, true);

        Panel_MakeChoice.Arg arg = new Panel_MakeChoice.Arg();
        arg.Description = LocalizationManager.Instance.GetText(m_strContent);
        arg.Option1ButtonText = LocalizationManager.Instance.GetText(m_strLoc1);
        arg.Option2ButtonText = LocalizationManager.Instance.GetText(m_strLoc2);
        arg.Option1DependItem = m_nDependItemId1;
        arg.Option2DependItem = m_nDependItemId2;
        arg.BGPath = m_strBgPath;
        // The panel reports the player's pick through this callback, so the action's work
        // continues only when OnChoose runs.
        arg.OnMadeChoice = OnChoose;
        Panel_MakeChoice panel = UIManager.Instance.GetPanel(UIPanelType.MakeChoice) as Panel_MakeChoice;
        panel.Show(arg);

        return false;
    }

    /// <summary>
    /// bRet true means the first option. For example, true with item id 5 removes one of item 5 and
    /// records -1 for it, then draws from m_nGroupId1.
    /// </summary>
    protected void OnChoose(bool bRet) {
        if (bRet && m_nDependItemId1 > 0) {   //消耗道具的反应
            InventoryManager.Instance.DeleteInventoryItem(m_nDependItemId1, 1);
            Singleton<EventResultCounter>.Instance.StatisticsItemChange(m_nDependItemId1, -1);
        }

        var groupId = bRet ? m_nGroupId1 : m_nGroupId2;
        RunningEvent runningEvent = Singleton<LastSurvivorEventManager>.Instance.SelectEventFromGroup(groupId);
        // An empty or unmatched group ends this action right away.
        if (runningEvent == null) {
            this.Finish();
        }
        else {
            // The special flag is copied to the follow-up event, so a chain of choices keeps the
            // result popup.
            if (this.RunningEvent.IsSpecial) {
                Singleton<EventResultCounter>.Instance.NeedPopupResult = true;

                Singleton<EventResultCounter>.Instance.StatsticsEventLoc(runningEvent.Config.EventLOC);
            }

            runningEvent.IsSpecial = this.RunningEvent.IsSpecial;
            // Finishing is deferred until the follow-up event reports completion.
            runningEvent.Execute(OnContinuesEventFinished);
        }
    }

    private void OnContinuesEventFinished(RunningEvent evt) {
        this.Finish();
    }
}
