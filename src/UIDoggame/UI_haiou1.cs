/*
 * Wraps the "haiou1" item as a plain GComponent and exposes its single image child as m_n203.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_haiou1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n203;
        public const string URL = "ui://nttwkbgrse3ud2h1";

        public UI_haiou1()
        {
        }

        public static UI_haiou1 CreateInstance()
        {
            return (UI_haiou1)UIPackage.CreateObject("UIDoggame", "haiou1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This field shares its name with one in UI_haibao but refers only to this component's
            // child 0.
            m_n203 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
