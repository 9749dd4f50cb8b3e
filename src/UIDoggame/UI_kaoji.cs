/*
 * Wraps the "kaoji" item as a GComponent and exposes its single image child under the field
 * m_kaoji.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_kaoji : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_kaoji;
        public const string URL = "ui://nttwkbgryilmd2fw";

        public UI_kaoji()
        {
        }

        public static UI_kaoji CreateInstance()
        {
            return (UI_kaoji)UIPackage.CreateObject("UIDoggame", "kaoji");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The cast to GImage requires child 0 of the package layout to be an image.
            m_kaoji = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
