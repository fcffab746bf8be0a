/*
 * Turns an event config into a concrete action chosen by its action type, links it to the running
 * event, and starts it. Only actions still unfinished after Start are kept in m_AllActions. A type
 * without a matching case yields null, and nothing is started.
 */
using Assets.Script.Plugin.Models;
using System.Collections.Generic;
using Assets.Script.Plugin.Utilities;

/// <summary>
/// 动作（唯一实例、主线程更新）
/// </summary>
public class ActionManager : Singleton<ActionManager> {

    public List<ActionBase> m_AllActions;

    public ActionManager() {
        m_AllActions = new List<ActionBase>();
    }

    public void ExecuteAction(LastSurviviorEventStatic cfg, RunningEvent runningEvent) {
        var action = CreateActionInstance(cfg);
        if (action == null) {
            return;
        }
        action.RunningEvent = runningEvent;
        action.Start();
            // An action that completes inside Start is dropped here and never enters the list.
            if (!action.IsFinished)
                this.m_AllActions.Add(action);
    }
    
    private ActionBase CreateActionInstance(LastSurviviorEventStatic cfg) {
        // The raw int is cast directly, so a value outside the four handled cases falls to the
        // default branch and returns null.
        var actionType = (EActionType)cfg.ActionType;
        switch (actionType) {
            case EActionType.eNone:
                return new ActionNone(cfg);
            case EActionType.eModifyRes:
                return new ActionModifyRes(cfg);
            case EActionType.eMakeChoice:
                return new ActionMakeChoice(cfg);
            case EActionType.eModifyItem:
                return new ActionModifyItems(cfg);
            default:
                return null;
        }
        
    }
}
