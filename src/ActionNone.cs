/*
 * An action that does nothing and finishes as soon as it starts.
 */
using Assets.Script.Plugin.Models;

public class ActionNone : ActionBase {

    public ActionNone(LastSurviviorEventStatic cfg)
        : base(cfg) {
    }

    protected override bool OnStart() {
        return true;
    }
}
