/*
 * Assembles the "levelbengdai" screen from three typed child components and a controller named
 * sceneChange. ConstructFromXML binds the content at child 0, the UI_UILevel panel at child 1 and
 * the UI_block overlay at child 2.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_levelbengdai : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_sceneChange;
        public UI_contentbengdai m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrhxlzd2g4";

        public UI_levelbengdai()
        {
        }

        public static UI_levelbengdai CreateInstance()
        {
            return (UI_levelbengdai)UIPackage.CreateObject("UIDoggame", "levelbengdai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This is the same call as this.GetControllerAt; index 0 is the component's first
            // controller.
            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_contentbengdai)this.GetChildAt(0);
            m_UI = (UI_UILevel)this.GetChildAt(1);
            // As the last of the three children, the block is drawn above both the content and the
            // level UI.
            m_block = (UI_block)this.GetChildAt(2);
        }
    }
}
