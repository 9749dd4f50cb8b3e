/*
 * Binds the "houzi" item to a BangdingComponent subclass, with one image (m_n207, child 0) and one
 * transition (m_selected, transition 0).
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_houzi : BangdingComponent
    {
        public FairyGUI.GImage m_n207;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgre04wd2k2";

        public UI_houzi()
        {
        }

        public static UI_houzi CreateInstance()
        {
            return (UI_houzi)UIPackage.CreateObject("UIDoggame", "houzi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The children and transitions read below come from this base construction, so it has
            // to run first.
            base.ConstructFromXML(xml);

            m_n207 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
