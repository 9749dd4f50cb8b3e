/*
 * Binds the "gutou1" item to a BangdingComponent subclass, with image m_n173 from child 0 and
 * m_selected from transition 0. Unlike UI_gutou, it derives from BangdingComponent and carries a
 * transition.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_gutou1 : BangdingComponent
    {
        public FairyGUI.GImage m_n173;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridn4d2q2";

        public UI_gutou1()
        {
        }

        public static UI_gutou1 CreateInstance()
        {
            return (UI_gutou1)UIPackage.CreateObject("UIDoggame", "gutou1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n173 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
