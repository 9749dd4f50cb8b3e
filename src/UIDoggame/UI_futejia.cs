/*
 * Binds the "futejia" item to a BangdingComponent subclass that holds one image (child 0) and one
 * transition, m_selected (transition 0).
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_futejia : BangdingComponent
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrhxlzd2gb";

        public UI_futejia()
        {
        }

        public static UI_futejia CreateInstance()
        {
            // Returns the component built from the "UIDoggame" package, cast to this type; a null
            // result passes through as null.
            return (UI_futejia)UIPackage.CreateObject("UIDoggame", "futejia");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
