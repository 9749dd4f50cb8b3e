/*
 * Wraps the "flower" item as a plain GComponent. Its single image child is bound to m_n245 when
 * FairyGUI builds it.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_flower : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n245;
        public const string URL = "ui://nttwkbgrnmcbd2l9";

        public UI_flower()
        {
        }

        public static UI_flower CreateInstance()
        {
            return (UI_flower)UIPackage.CreateObject("UIDoggame", "flower");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // This must come before GetChildAt, because the children come from the base
            // construction.
            base.ConstructFromXML(xml);

            m_n245 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
