using Assets.Script.Plugin.Models;

/// <summary>
/// An event's action, made and started by ActionManager.
/// </summary>
public abstract class ActionBase {

    protected LastSurviviorEventStatic m_Config;
    public RunningEvent RunningEvent;
    public bool IsFinished { get; private set; }

    public ActionBase(LastSurviviorEventStatic cfg) {
        m_Config = cfg;
    }

    /// <summary>
    /// OnStart returns true when the action is done at once.
    /// </summary>
    public void Start() {
        if (OnStart())
            Finish();
    }

    protected abstract bool OnStart();

    /// <summary>
    /// ActionManager keeps an action only while it is unfinished.
    /// </summary>
    public void Finish() {
        IsFinished = true;
        ActionManager.Instance.m_AllActions.Remove(this);
        if (RunningEvent != null)
            RunningEvent.OnActionFinished();
    }
}
