/*
 * Base of the disaster factories: a subclass builds a disaster in OnCreateDisaster, and
 * OnInitCreation sets its type, stage, position and direction and readies its fade.
 */
using UnityEngine;
using Assets.Script.GamePlay.Visual;

namespace Assets.Script.Skill.DisasterFactory
{
    public abstract class AbstractDisasterFactory
    {
        public abstract DisasterBase OnCreateDisaster(int stage, Vector3 pos, Vector3 dir);

        /// <summary>
        /// Places a spawned disaster and initializes its fade, on every spawn.
        /// </summary>
        protected void OnInitCreation(EDisasterType type, DisasterBase disaster, int stage, Vector3 pos, Vector3 dir)
        {
            disaster.DisasterType = type;
            disaster.Stage = stage;
            disaster.transform.position = pos;
            disaster.Direction = dir;

            // A disaster without a VFXFade is still placed but gets no fade.
            VFXFade fade = disaster.GetComponent<VFXFade>();
            if (fade != null)
            {
                fade.Initialize();
            }
        }
    }
}
