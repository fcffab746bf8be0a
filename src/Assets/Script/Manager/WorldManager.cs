using Assets.Script.Plugin.Utilities;

namespace Assets.Script.Manager
{
    public class WorldManager : Singleton<WorldManager>
    {
        /// <summary>
        /// The tag of animated models.
        /// </summary>
        public string tag_animator = "Animator";
    }
}
