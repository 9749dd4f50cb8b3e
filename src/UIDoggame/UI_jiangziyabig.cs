/*
 * Wraps the "jiangziyabig" item. Unlike the other plain GComponent wrappers here, it also binds a
 * transition, m_selected, alongside its image m_n172.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jiangziyabig : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n172;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrxdf3d2pf";

        public UI_jiangziyabig()
        {
        }

        public static UI_jiangziyabig CreateInstance()
        {
            return (UI_jiangziyabig)UIPackage.CreateObject("UIDoggame", "jiangziyabig");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n172 = (FairyGUI.GImage)this.GetChildAt(0);
            // Transition index 0 must exist in the package item, or m_selected has nothing to
            // refer to.
            m_selected = this.GetTransitionAt(0);
        }
    }
}
