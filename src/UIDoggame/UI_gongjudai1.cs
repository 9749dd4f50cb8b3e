/*
 * Wraps the "gongjudai1" item as a GComponent whose one image child, at index 0, is exposed as
 * m_n157.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_gongjudai1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n157;
        public const string URL = "ui://nttwkbgridn4d2px";

        public UI_gongjudai1()
        {
        }

        public static UI_gongjudai1 CreateInstance()
        {
            return (UI_gongjudai1)UIPackage.CreateObject("UIDoggame", "gongjudai1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Base construction runs first so that the child at index 0 exists when it is read.
            base.ConstructFromXML(xml);

            m_n157 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
