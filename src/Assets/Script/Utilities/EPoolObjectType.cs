/*
 * Kinds that SimpleObjectPool spawns; each names the object it spawns.
 */
namespace Assets.Script.Utilities
{
    public enum EPoolObjectType
    {
        DISASTER_TSUNAMI,
        DISASTER_ICEMELT,
    }
}
