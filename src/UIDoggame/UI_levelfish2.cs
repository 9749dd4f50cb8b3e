/*
 * Assembles the "levelfish2" screen from a sceneChange controller, a UI_contentfish2 content
 * child, a UI_UILevel panel and a UI_block, all bound by position.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_levelfish2 : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_sceneChange;
        public UI_contentfish2 m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrxdf3d2p9";

        public UI_levelfish2()
        {
        }

        public static UI_levelfish2 CreateInstance()
        {
            return (UI_levelfish2)UIPackage.CreateObject("UIDoggame", "levelfish2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            // The children must appear in the order content, UI, block; a swap makes one of these
            // casts throw.
            m_Content = (UI_contentfish2)this.GetChildAt(0);
            m_UI = (UI_UILevel)this.GetChildAt(1);
            // Child 2 is drawn last, above the content and the level UI.
            m_block = (UI_block)this.GetChildAt(2);
        }
    }
}
