using System.Collections.Generic;
using UnityEngine;
using Assets.Script.Plugin.Utilities;

namespace Assets.Script.UI
{
    public class UIManager : Singleton<UIManager>
    {
        private readonly Dictionary<UIPanelType, MonoBehaviour> _panels = new Dictionary<UIPanelType, MonoBehaviour>();

        /// <summary>
        /// The panel is made on first use: a GameObject with the panel's component stands in for its prefab.
        /// </summary>
        public void ShowPanel(UIPanelType type, bool show)
        {
            if (!_panels.ContainsKey(type))
            {
                _panels.Add(type, new GameObject(type.ToString()).AddComponent<Panel_MakeChoice>());
            }
            _panels[type].gameObject.SetActive(show);
        }

        public MonoBehaviour GetPanel(UIPanelType type)
        {
            _panels.TryGetValue(type, out MonoBehaviour panel);
            return panel;
        }
    }
}
