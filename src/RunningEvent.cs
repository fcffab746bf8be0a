/*
 * Wraps one event row: Execute hands it to ActionManager, and OnActionFinished passes this event
 * to the stored callback.
 */
using System;
using Assets.Script.Plugin.Models;

/// <summary>
/// An event being played: its action runs through ActionManager.
/// </summary>
public class RunningEvent {

    public LastSurviviorEventStatic Config;
    public bool IsSpecial;
    private Action<RunningEvent> m_OnFinished;

    public RunningEvent(LastSurviviorEventStatic cfg) {
        Config = cfg;
    }

    public void Execute(Action<RunningEvent> onFinished) {
        // Stored first, because an action that finishes at once calls back before ExecuteAction
        // returns.
        m_OnFinished = onFinished;
        ActionManager.Instance.ExecuteAction(Config, this);
    }

    public void OnActionFinished() {
        if (m_OnFinished != null)
            m_OnFinished(this);
    }
}
