/*
 * Uses the same field layout as UI_fireeffect but binds the "fireeffect1" item: six images and two
 * transitions. Each is assigned by position once the BangdingComponent base has constructed the
 * component.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_fireeffect1 : BangdingComponent
    {
        public FairyGUI.GImage m_n80;
        public FairyGUI.GImage m_n81;
        public FairyGUI.GImage m_n82;
        public FairyGUI.GImage m_n84;
        public FairyGUI.GImage m_n87;
        public FairyGUI.GImage m_n88;
        /// <summary>
        /// Holds transition index 0 despite the 1 in its name; m_selected holds index 1.
        /// </summary>
        public FairyGUI.Transition m_t1;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrnmcbd2m5";

        public UI_fireeffect1()
        {
        }

        public static UI_fireeffect1 CreateInstance()
        {
            // The cast needs the package to create this item as UI_fireeffect1; a different type
            // makes it throw.
            return (UI_fireeffect1)UIPackage.CreateObject("UIDoggame", "fireeffect1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The child order must match the package layout exactly, since each index is cast to
            // GImage.
            m_n80 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n81 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n82 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n84 = (FairyGUI.GImage)this.GetChildAt(3);
            m_n87 = (FairyGUI.GImage)this.GetChildAt(4);
            m_n88 = (FairyGUI.GImage)this.GetChildAt(5);
            m_t1 = this.GetTransitionAt(0);
            m_selected = this.GetTransitionAt(1);
        }
    }
}
