/*
 * Assembles the "levelbuyu" screen from a controller, a UI_contentbuyu content child, a UI_UILevel
 * panel and a UI_block. Each is bound by index once the base has built the component.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_levelbuyu : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_sceneChange;
        public UI_contentbuyu m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrse3ud2go";

        public UI_levelbuyu()
        {
        }

        public static UI_levelbuyu CreateInstance()
        {
            return (UI_levelbuyu)UIPackage.CreateObject("UIDoggame", "levelbuyu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_sceneChange = GetControllerAt(0);
            // Each of the three casts requires the package to create that child as the matching
            // class, or it throws.
            m_Content = (UI_contentbuyu)this.GetChildAt(0);
            m_UI = (UI_UILevel)this.GetChildAt(1);
            // Child 2 comes last in the list, so it is drawn on top of the content and the level
            // UI.
            m_block = (UI_block)this.GetChildAt(2);
        }
    }
}
