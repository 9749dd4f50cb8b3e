/*
 * Wraps the "gutou" item as a GComponent and binds its one image child to m_n0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_gutou : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrtp9hd2ff";

        public UI_gutou()
        {
        }

        public static UI_gutou CreateInstance()
        {
            return (UI_gutou)UIPackage.CreateObject("UIDoggame", "gutou");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Index 0 must be an image in the package layout, or the cast throws.
            m_n0 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
