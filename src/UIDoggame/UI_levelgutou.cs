namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    /// <summary>
    /// Assembles the "levelgutou" screen: a controller named sceneChange, plus UI_contentgutou,
    /// UI_UILevel and UI_block children bound at indices 0, 1 and 2.
    /// </summary>
    public class UI_levelgutou : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_sceneChange;
        public UI_contentgutou m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrs4vnd2f4";

        public UI_levelgutou()
        {
        }

        public static UI_levelgutou CreateInstance()
        {
            return (UI_levelgutou)UIPackage.CreateObject("UIDoggame", "levelgutou");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The controller list is indexed separately from the children, so index 0 here does
            // not correspond to m_Content.
            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_contentgutou)this.GetChildAt(0);
            m_UI = (UI_UILevel)this.GetChildAt(1);
            // Last in child order, the block is drawn over the content and the level UI.
            m_block = (UI_block)this.GetChildAt(2);
        }
    }
}
