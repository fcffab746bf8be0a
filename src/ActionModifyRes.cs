using Assets.Script.Plugin.Models;

/// <summary>
/// Args: resource id, amount (negative takes away).
/// </summary>
public class ActionModifyRes : ActionBase {

    public ActionModifyRes(LastSurviviorEventStatic cfg)
        : base(cfg) {
    }

    protected override bool OnStart() {
        ResourceManager.Instance.ModifyRes(int.Parse(m_Config.ActionArgArr[0]), int.Parse(m_Config.ActionArgArr[1]));
        return true;
    }
}
