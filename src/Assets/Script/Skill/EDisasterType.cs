/*
 * Disaster kinds; per the tests, the ice-melt factory gives SEALEVELRISING.
 */
namespace Assets.Script.Skill
{
    public enum EDisasterType
    {
        TSUNAMI,
        SEALEVELRISING,
    }
}
