/*
 * Wraps the "laohuajing" item as a GComponent and exposes its only image child as m_n0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_laohuajing : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrsiocd2dt";

        public UI_laohuajing()
        {
        }

        public static UI_laohuajing CreateInstance()
        {
            return (UI_laohuajing)UIPackage.CreateObject("UIDoggame", "laohuajing");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The cast requires child 0 to be an image, or it throws InvalidCastException.
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
