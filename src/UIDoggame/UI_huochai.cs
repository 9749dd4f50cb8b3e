/*
 * Wraps the "huochai" item as a GComponent and exposes its only image child under the field
 * m_huochai.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_huochai : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_huochai;
        public const string URL = "ui://nttwkbgrcqukd2dj";

        public UI_huochai()
        {
        }

        public static UI_huochai CreateInstance()
        {
            return (UI_huochai)UIPackage.CreateObject("UIDoggame", "huochai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The cast to GImage throws if the package places a different kind of object at index
            // 0.
            m_huochai = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
