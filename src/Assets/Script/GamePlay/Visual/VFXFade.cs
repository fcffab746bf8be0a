/*
 * Runs a disaster's fade-out animation and freezes it while the game is paused. Initialize must
 * run before StartFadeOut, because it finds the DisasterBase on the same object and the Animator
 * on that disaster's model. After StartFadeOut, game-state events set the animator speed to 0 on
 * pause and back to 1 when play resumes.
 */
using UnityEngine;

using Assets.Script.Skill;
using Assets.Script.Manager;

namespace Assets.Script.GamePlay.Visual
{
    public class VFXFade : MonoBehaviour
    {
        private DisasterBase _disaster = null;
        private Animator _animator = null;
        private bool _isStartFadingOut = false;

        public VFXFade()
        {
        }

        /// <summary>
        /// Removes the handler when the object is destroyed; the null check skips this when the
        /// event manager instance is gone.
        /// </summary>
        void OnDestroy()
        {
            if (EventManager.Instance != null)
            {
                EventManager.Instance.OnGameStateChange -= _onGameStateChangeEvent;
            }
        }

        public void Initialize()
        {
            // Unsubscribe first so repeated calls on a pooled object keep a single handler.
            EventManager.Instance.OnGameStateChange -= _onGameStateChangeEvent;
            EventManager.Instance.OnGameStateChange += _onGameStateChangeEvent;

            _disaster = transform.GetComponent<DisasterBase>();

            _animator = _disaster.Model.GetComponent<Animator>();

            _disaster.Model.gameObject.tag = WorldManager.Instance.tag_animator;

            // Clearing the flag means a reused object ignores pause and resume until its next
            // fade-out.
            _isStartFadingOut = false;
        }

        public void StartFadeOut()
        {
            if (_animator != null)
            {
                _animator.SetBool("isFadeOut", true);
                _isStartFadingOut = true;
            }
        }

        private void _onGameStateChangeEvent(object o, GameStateChangeEventArgs args)
        {
            // Pauses and resumes before a fade-out has started leave the animator speed unchanged.
            if (!_isStartFadingOut)
            {
                return;
            }

            if (args.current == TimeManager.EGameState.GAME_PAUSE)
            {
                if (_animator != null)
                {
                    _animator.speed = 0;
                }
            }
            else if (args.current == TimeManager.EGameState.GAME_ON)
            {
                if (_animator != null)
                {
                    _animator.speed = 1;
                }
            }
        }
    }
}
