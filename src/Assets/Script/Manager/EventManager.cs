/*
 * Broadcasts game-state changes to every subscriber of one event; with no subscriber,
 * ChangeGameState does nothing.
 */
using System;
using Assets.Script.Plugin.Utilities;

namespace Assets.Script.Manager
{
    public class EventManager : Singleton<EventManager>
    {
        public event EventHandler<GameStateChangeEventArgs> OnGameStateChange;

        /// <summary>
        /// What the game's pause and resume call.
        /// </summary>
        public void ChangeGameState(TimeManager.EGameState state)
        {
            // Each call sends new args, even for an unchanged state.
            OnGameStateChange?.Invoke(this, new GameStateChangeEventArgs { current = state });
        }
    }
}
