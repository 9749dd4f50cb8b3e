/*
 * Binds the "haicao1" item to a BangdingComponent subclass, with one image from child 0 and the
 * transition m_selected from transition 0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_haicao1 : BangdingComponent
    {
        public FairyGUI.GImage m_n142;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrse3ud2gp";

        public UI_haicao1()
        {
        }

        public static UI_haicao1 CreateInstance()
        {
            // The cast succeeds only when the package creates "haicao1" as UI_haicao1; otherwise
            // it throws.
            return (UI_haicao1)UIPackage.CreateObject("UIDoggame", "haicao1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n142 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
