/*
 * Wraps the "lblYinSi" item as a GComponent and exposes its single text field child as m_lblno for
 * reading or setting text.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_lblYinSi : FairyGUI.GComponent
    {
        public FairyGUI.GTextField m_lblno;
        public const string URL = "ui://nttwkbgrc6q5d152";

        public UI_lblYinSi()
        {
        }

        public static UI_lblYinSi CreateInstance()
        {
            return (UI_lblYinSi)UIPackage.CreateObject("UIDoggame", "lblYinSi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The first child must be a GTextField; any other object type at index 0 makes this
            // cast throw.
            m_lblno = (FairyGUI.GTextField)this.GetChildAt(0);
        }
    }
}
