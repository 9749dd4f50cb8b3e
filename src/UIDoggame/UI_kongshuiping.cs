/*
 * Wraps the "kongshuiping" item as a GComponent and binds its one image child, at index 0, to
 * m_n1.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_kongshuiping : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n1;
        public const string URL = "ui://nttwkbgrpdmud2e9";

        public UI_kongshuiping()
        {
        }

        public static UI_kongshuiping CreateInstance()
        {
            return (UI_kongshuiping)UIPackage.CreateObject("UIDoggame", "kongshuiping");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call runs first so that the child list is populated before it is indexed.
            base.ConstructFromXML(xml);

            m_n1 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
