/*
 * Assembles the "leveldazhangyu" screen, binding controller 0 as m_sceneChange and children 0 to 2
 * as the content, the UI_UILevel panel and the UI_block.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_leveldazhangyu : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_sceneChange;
        public UI_contentdazhangyu m_Content;
        public UI_UILevel m_UI;
        public UI_block m_block;
        public const string URL = "ui://nttwkbgrp5xtd2pm";

        public UI_leveldazhangyu()
        {
        }

        public static UI_leveldazhangyu CreateInstance()
        {
            return (UI_leveldazhangyu)UIPackage.CreateObject("UIDoggame", "leveldazhangyu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This is called without the this prefix but resolves to the same inherited
            // GetControllerAt as in the other files.
            m_sceneChange = GetControllerAt(0);
            m_Content = (UI_contentdazhangyu)this.GetChildAt(0);
            m_UI = (UI_UILevel)this.GetChildAt(1);
            // The block is the last child, so it renders above the content and UI children before
            // it.
            m_block = (UI_block)this.GetChildAt(2);
        }
    }
}
