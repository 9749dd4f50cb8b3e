/*
 * Binds the "jiangziya" item to a BangdingComponent subclass. Its first image child becomes m_n175
 * and its first transition becomes m_selected.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jiangziya : BangdingComponent
    {
        public FairyGUI.GImage m_n175;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrxdf3d2pb";

        public UI_jiangziya()
        {
        }

        public static UI_jiangziya CreateInstance()
        {
            // Returns the package object cast to this type; a null result stays null, and a
            // mismatched type throws.
            return (UI_jiangziya)UIPackage.CreateObject("UIDoggame", "jiangziya");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n175 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
