/*
 * Wraps the "jingtou2" item with an image at child 0 and a UI_backjintou component at child 1. Its
 * layout matches UI_jingtou1, with different field numbers.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jingtou2 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n184;
        public UI_backjintou m_n185;
        public const string URL = "ui://nttwkbgrwptjd2qj";

        public UI_jingtou2()
        {
        }

        public static UI_jingtou2 CreateInstance()
        {
            return (UI_jingtou2)UIPackage.CreateObject("UIDoggame", "jingtou2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n184 = (FairyGUI.GImage)this.GetChildAt(0);
            // The cast needs child 1 to be created as UI_backjintou, so this depends on that type
            // being in place before construction.
            m_n185 = (UI_backjintou)this.GetChildAt(1);
        }
    }
}
