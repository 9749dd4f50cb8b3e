/*
 * Wraps the "haibao" item as a BangdingComponent subclass. Image child 0 is exposed as m_n203 and
 * the first transition as m_selected.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_haibao : BangdingComponent
    {
        public FairyGUI.GImage m_n203;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrqdu7d2nn";

        public UI_haibao()
        {
        }

        public static UI_haibao CreateInstance()
        {
            return (UI_haibao)UIPackage.CreateObject("UIDoggame", "haibao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Base construction comes first so that the child and transition lists are filled
            // before they are indexed.
            base.ConstructFromXML(xml);

            m_n203 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
