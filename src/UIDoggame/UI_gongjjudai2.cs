/*
 * Wraps the "gongjjudai2" item as a GComponent with one image, m_n158, which ConstructFromXML
 * assigns from child 0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_gongjjudai2 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n158;
        public const string URL = "ui://nttwkbgridn4d2py";

        public UI_gongjjudai2()
        {
        }

        public static UI_gongjjudai2 CreateInstance()
        {
            // The item name spelled here, with the double j, must match the package entry for the
            // object to be found.
            return (UI_gongjjudai2)UIPackage.CreateObject("UIDoggame", "gongjjudai2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n158 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
