/*
 * Wraps the "jingtou3" item, binding image m_n182 from child 0 and the UI_backjintou component
 * m_n183 from child 1.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jingtou3 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n182;
        public UI_backjintou m_n183;
        public const string URL = "ui://nttwkbgrwptjd2qk";

        public UI_jingtou3()
        {
        }

        public static UI_jingtou3 CreateInstance()
        {
            return (UI_jingtou3)UIPackage.CreateObject("UIDoggame", "jingtou3");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n182 = (FairyGUI.GImage)this.GetChildAt(0);
            // This throws InvalidCastException if the object at child 1 is not a UI_backjintou.
            m_n183 = (UI_backjintou)this.GetChildAt(1);
        }
    }
}
