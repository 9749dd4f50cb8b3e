/*
 * Gives typed access to the "fengshenbang" item: one controller, three images and one transition.
 * All of them are bound by position when FairyGUI builds the component through ConstructFromXML on
 * top of the BangdingComponent base.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_fengshenbang : BangdingComponent
    {
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n187;
        public FairyGUI.GImage m_n186;
        public FairyGUI.GImage m_n185;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrxdf3d2pj";

        public UI_fengshenbang()
        {
        }

        public static UI_fengshenbang CreateInstance()
        {
            return (UI_fengshenbang)UIPackage.CreateObject("UIDoggame", "fengshenbang");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers, children and transitions are separate lists, so index 0 here and index
            // 0 below refer to different objects.
            m_c1 = this.GetControllerAt(0);
            // The image fields run in reverse numbering: m_n187 is child 0 and m_n185 is child 2.
            m_n187 = (FairyGUI.GImage)this.GetChildAt(0);
            m_n186 = (FairyGUI.GImage)this.GetChildAt(1);
            m_n185 = (FairyGUI.GImage)this.GetChildAt(2);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
