/*
 * Wraps the "jiao" item as a GComponent and binds its single image child to m_n233.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jiao : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n233;
        public const string URL = "ui://nttwkbgrnmcbd2km";

        public UI_jiao()
        {
        }

        public static UI_jiao CreateInstance()
        {
            return (UI_jiao)UIPackage.CreateObject("UIDoggame", "jiao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Index 0 must hold an image, or the cast throws.
            m_n233 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
