/*
 * Builds an ice-melt disaster by taking an object from the shared pool, reading its DisasterBase
 * and passing it to OnInitCreation with stage, position and direction.
 */
using UnityEngine;
using Assets.Script.Utilities;

namespace Assets.Script.Skill.DisasterFactory
{
    public class DisasterFactoryIcemelt : AbstractDisasterFactory
    {
        public DisasterFactoryIcemelt()
        {

        }

        public override DisasterBase OnCreateDisaster(int stage, Vector3 pos, Vector3 dir)
        {
            // The instance is set up as SEALEVELRISING.
            EDisasterType type = EDisasterType.SEALEVELRISING;
            GameObject obj = SimpleObjectPool.Instance.SpawnObject(EPoolObjectType.DISASTER_ICEMELT);
           
            DisasterBase instance = obj.GetComponent<DisasterBase>();

            OnInitCreation(type, instance, stage, pos, dir);

            return instance;
        }
    }
}
