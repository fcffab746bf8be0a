/*
 * Carries the new game state to OnGameStateChange handlers.
 */
using System;

namespace Assets.Script.Manager
{
    public class GameStateChangeEventArgs : EventArgs
    {
        public TimeManager.EGameState current;
    }
}
