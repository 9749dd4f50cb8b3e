/*
 * Exposes the single image of the "guntangshouji" item as m_n210, assigned from child 0 when
 * FairyGUI constructs the component.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_guntangshouji : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n210;
        /// <summary>
        /// Identifies this package item in FairyGUI's URL form, as an alternative to the package
        /// and item names passed to CreateObject.
        /// </summary>
        public const string URL = "ui://nttwkbgre04wd2k5";

        public UI_guntangshouji()
        {
        }

        public static UI_guntangshouji CreateInstance()
        {
            return (UI_guntangshouji)UIPackage.CreateObject("UIDoggame", "guntangshouji");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n210 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
