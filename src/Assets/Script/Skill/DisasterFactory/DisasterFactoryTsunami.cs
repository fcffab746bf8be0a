/*
 * Builds a tsunami disaster by taking an object from the shared pool, reading its DisasterBase and
 * passing it to OnInitCreation with stage, position and direction.
 */
using UnityEngine;
using Assets.Script.Utilities;

namespace Assets.Script.Skill.DisasterFactory
{
    public class DisasterFactoryTsunami : AbstractDisasterFactory
    {

        public DisasterFactoryTsunami()
        {

        }

        public override DisasterBase OnCreateDisaster(int stage, Vector3 pos, Vector3 dir)
        {
            EDisasterType disasterType = EDisasterType.TSUNAMI;

            GameObject obj = SimpleObjectPool.Instance.SpawnObject(EPoolObjectType.DISASTER_TSUNAMI);

            DisasterBase disaster = obj.GetComponent<DisasterBase>();

            // Setup runs before the disaster is returned to the caller.
            OnInitCreation(disasterType, disaster, stage, pos, dir);
            return disaster;
        }

    }
}
