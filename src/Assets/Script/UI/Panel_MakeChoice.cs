using System;
using UnityEngine;

namespace Assets.Script.UI
{
    /// <summary>
    /// The two-option choice: a text, two buttons, and an item that each option may need.
    /// </summary>
    public class Panel_MakeChoice : MonoBehaviour
    {
        public class Arg
        {
            public string Description;
            public string Option1ButtonText;
            public string Option2ButtonText;
            public int Option1DependItem;
            public int Option2DependItem;
            public string BGPath;
            public Action<bool> OnMadeChoice;
        }

        /// <summary>
        /// What the panel displays.
        /// </summary>
        public Arg CurrentArg { get; private set; }

        public void Show(Arg arg)
        {
            CurrentArg = arg;
        }

        public bool OnClickOption1()
        {
            return Choose(CurrentArg.Option1DependItem, true);
        }

        public bool OnClickOption2()
        {
            return Choose(CurrentArg.Option2DependItem, false);
        }

        /// <summary>
        /// An option whose item is missing can't be chosen: the click does nothing and returns false.
        /// </summary>
        private bool Choose(int dependItem, bool isOption1)
        {
            if (dependItem > 0 && InventoryManager.Instance.GetItemCount(dependItem) <= 0)
            {
                return false;
            }
            UIManager.Instance.ShowPanel(UIPanelType.MakeChoice, false);
            CurrentArg.OnMadeChoice(isOption1);
            return true;
        }
    }
}
