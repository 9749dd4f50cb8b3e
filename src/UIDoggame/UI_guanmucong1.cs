/*
 * Binds the "guanmucong1" item to a BangdingComponent subclass. Image child 0 is exposed as m_n215
 * and transition 0 as m_selected.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_guanmucong1 : BangdingComponent
    {
        public FairyGUI.GImage m_n215;
        /// <summary>
        /// This field is filled only in ConstructFromXML, so it is null on an instance made with
        /// the bare constructor.
        /// </summary>
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrqdu7d2no";

        public UI_guanmucong1()
        {
        }

        public static UI_guanmucong1 CreateInstance()
        {
            return (UI_guanmucong1)UIPackage.CreateObject("UIDoggame", "guanmucong1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n215 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
