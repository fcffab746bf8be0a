/*
 * Panels that UIManager can show; the choice panel is the only one.
 */
namespace Assets.Script.UI
{
    public enum UIPanelType
    {
        MakeChoice,
    }
}
