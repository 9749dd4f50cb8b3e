/*
 * Wraps the "kaoyu" item as a GComponent and binds its one image child to m_n0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_kaoyu : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrpc0ad2dn";

        public UI_kaoyu()
        {
        }

        public static UI_kaoyu CreateInstance()
        {
            return (UI_kaoyu)UIPackage.CreateObject("UIDoggame", "kaoyu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // If the layout places a non-image object at index 0, this cast throws.
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
