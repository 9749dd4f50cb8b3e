/*
 * Wraps the "key1" item as a plain GComponent and exposes its single image child as m_n173.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_key1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n173;
        public const string URL = "ui://nttwkbgrwptjd2q3";

        public UI_key1()
        {
        }

        public static UI_key1 CreateInstance()
        {
            return (UI_key1)UIPackage.CreateObject("UIDoggame", "key1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Only child 0 is bound; any further children in the item stay reachable only through
            // the component's own child list.
            m_n173 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
