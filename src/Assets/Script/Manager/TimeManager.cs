/*
 * Only holds the two game states that EventManager broadcasts.
 */
namespace Assets.Script.Manager
{
    public class TimeManager
    {
        public enum EGameState
        {
            GAME_ON,
            GAME_PAUSE,
        }
    }
}
