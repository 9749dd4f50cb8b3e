/*
 * Wraps the "Guide" item of the "UIDoggame" FairyGUI package and exposes its six children and two
 * transitions as typed fields. CreateInstance builds the component from the package. FairyGUI then
 * calls ConstructFromXML, which binds each field by its position in the child and transition
 * lists.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_Guide : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n2;
        public FairyGUI.GMovieClip m_n3;
        public FairyGUI.GImage m_n4;
        public FairyGUI.GTextField m_n5;
        /// <summary>
        /// m_n6 is a group at child index 4, so the image m_n1 sits after it at index 5 even though
        /// its number is lower.
        /// </summary>
        public FairyGUI.GGroup m_n6;
        public FairyGUI.GImage m_n1;
        public FairyGUI.Transition m_t0;
        public FairyGUI.Transition m_t1;
        public const string URL = "ui://nttwkbgrufdpd2tn";

        public UI_Guide()
        {
        }

        public static UI_Guide CreateInstance()
        {
            // The cast succeeds only when the package creates "Guide" as this class; any other
            // type throws, and a null result stays null.
            return (UI_Guide)UIPackage.CreateObject("UIDoggame", "Guide");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are looked up by index, so reordering them in the package layout breaks
            // these casts with an InvalidCastException.
            m_n2 = (FairyGUI.GGraph)this.GetChildAt(0);
            m_n3 = (FairyGUI.GMovieClip)this.GetChildAt(1);
            m_n4 = (FairyGUI.GImage)this.GetChildAt(2);
            m_n5 = (FairyGUI.GTextField)this.GetChildAt(3);
            m_n6 = (FairyGUI.GGroup)this.GetChildAt(4);
            m_n1 = (FairyGUI.GImage)this.GetChildAt(5);
            m_t0 = this.GetTransitionAt(0);
            m_t1 = this.GetTransitionAt(1);
        }
    }
}
