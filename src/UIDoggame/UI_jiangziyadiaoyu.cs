/*
 * Wraps the "jiangziyadiaoyu" item as a plain GComponent and exposes its one image child as
 * m_n192.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jiangziyadiaoyu : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n192;
        public const string URL = "ui://nttwkbgrxdf3d2pk";

        public UI_jiangziyadiaoyu()
        {
        }

        public static UI_jiangziyadiaoyu CreateInstance()
        {
            return (UI_jiangziyadiaoyu)UIPackage.CreateObject("UIDoggame", "jiangziyadiaoyu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Base construction runs first so that child 0 is available to the cast below.
            base.ConstructFromXML(xml);

            m_n192 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
