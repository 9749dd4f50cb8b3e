/*
 * Binds the "equan" item of the "UIDoggame" package to a BangdingComponent subclass with one image
 * and one transition, m_selected.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_equan : BangdingComponent
    {
        public FairyGUI.GImage m_n90;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgr961sd2fc";

        public UI_equan()
        {
        }

        public static UI_equan CreateInstance()
        {
            return (UI_equan)UIPackage.CreateObject("UIDoggame", "equan");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call runs first, so the child list and transitions exist before they are
            // indexed below.
            base.ConstructFromXML(xml);

            m_n90 = (FairyGUI.GImage)this.GetChildAt(0);
            // m_selected is the first and only transition bound here.
            m_selected = this.GetTransitionAt(0);
        }
    }
}
