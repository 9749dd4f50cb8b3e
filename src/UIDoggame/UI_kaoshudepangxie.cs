/*
 * Wraps the "kaoshudepangxie" item as a plain GComponent whose only bound child, an image at index
 * 0, is stored in m_n0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_kaoshudepangxie : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrsiocd2e0";

        public UI_kaoshudepangxie()
        {
        }

        public static UI_kaoshudepangxie CreateInstance()
        {
            return (UI_kaoshudepangxie)UIPackage.CreateObject("UIDoggame", "kaoshudepangxie");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Base construction creates the children first, so the lookup below can find index 0.
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
