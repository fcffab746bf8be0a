using UnityEngine;
using Assets.Script.GamePlay.Visual;
using Assets.Script.Plugin.Utilities;
using Assets.Script.Skill;

namespace Assets.Script.Utilities
{
    public class SimpleObjectPool : Singleton<SimpleObjectPool>
    {
        /// <summary>
        /// A new placeholder in place of the type's prefab: a disaster with its fade, and an animated model.
        /// </summary>
        public GameObject SpawnObject(EPoolObjectType type)
        {
            GameObject model = new GameObject("Model");
            model.AddComponent<Animator>();

            GameObject obj = new GameObject(type.ToString());
            obj.AddComponent<DisasterBase>().Model = model.transform;
            obj.AddComponent<VFXFade>();
            return obj;
        }
    }
}
