/*
 * Exposes the six images and two transitions of the "fireeffect" item as typed fields.
 * ConstructFromXML fills them after the BangdingComponent base has built the component.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_fireeffect : BangdingComponent
    {
        public FairyGUI.GImage m_n80;
        public FairyGUI.GImage m_n81;
        public FairyGUI.GImage m_n82;
        public FairyGUI.GImage m_n84;
        public FairyGUI.GImage m_n87;
        public FairyGUI.GImage m_n88;
        /// <summary>
        /// m_t1 is bound to transition index 0, not 1, so the number in the name does not match its
        /// position.
        /// </summary>
        public FairyGUI.Transition m_t1;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrpc0ad2dk";

        public UI_fireeffect()
        {
        }

        public static UI_fireeffect CreateInstance()
        {
            return (UI_fireeffect)UIPackage.CreateObject("UIDoggame", "fireeffect");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The images are read from indices 0 to 5 in order. An added or moved child in the
            // layout shifts every later cast.
            m_n80 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n81 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n82 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n84 = (FairyGUI.GImage)this.GetChildAt(3);
            m_n87 = (FairyGUI.GImage)this.GetChildAt(4);
            m_n88 = (FairyGUI.GImage)this.GetChildAt(5);
            m_t1 = this.GetTransitionAt(0);
            // m_selected takes the second transition, index 1.
            m_selected = this.GetTransitionAt(1);
        }
    }
}
