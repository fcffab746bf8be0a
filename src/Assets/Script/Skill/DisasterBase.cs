/*
 * Values a disaster factory fills in on a spawned disaster, beside its animated model.
 */
using UnityEngine;

namespace Assets.Script.Skill
{
    public class DisasterBase : MonoBehaviour
    {
        /// <summary>
        /// The animated model.
        /// </summary>
        public Transform Model;
        public EDisasterType DisasterType;
        public int Stage;
        public Vector3 Direction;
    }
}
