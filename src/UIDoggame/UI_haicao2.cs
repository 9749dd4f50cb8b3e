/*
 * Binds the "haicao2" item to a BangdingComponent subclass, with image m_n153 from child 0 and
 * m_selected from transition 0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_haicao2 : BangdingComponent
    {
        public FairyGUI.GImage m_n153;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrse3ud2gq";

        public UI_haicao2()
        {
        }

        public static UI_haicao2 CreateInstance()
        {
            return (UI_haicao2)UIPackage.CreateObject("UIDoggame", "haicao2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // m_n153 and m_selected both use index 0 because children and transitions are counted
            // separately.
            m_n153 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
