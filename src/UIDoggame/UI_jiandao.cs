/*
 * Wraps the "jiandao" item as a plain GComponent and binds its one image child to m_n141.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jiandao : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n141;
        public const string URL = "ui://nttwkbgrhxlzd2g8";

        public UI_jiandao()
        {
        }

        public static UI_jiandao CreateInstance()
        {
            return (UI_jiandao)UIPackage.CreateObject("UIDoggame", "jiandao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // If child 0 is not an image in the layout, this cast throws InvalidCastException.
            m_n141 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
