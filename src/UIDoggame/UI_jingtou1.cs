/*
 * Wraps the "jingtou1" item. It exposes an image at child 0 and, at child 1, a nested component
 * typed as UI_backjintou.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_jingtou1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n183;
        public UI_backjintou m_n184;
        public const string URL = "ui://nttwkbgrwptjd2qi";

        public UI_jingtou1()
        {
        }

        public static UI_jingtou1 CreateInstance()
        {
            return (UI_jingtou1)UIPackage.CreateObject("UIDoggame", "jingtou1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n183 = (FairyGUI.GImage)this.GetChildAt(0);
            // This cast works only if the package creates child 1 as UI_backjintou; a plain
            // component there throws.
            m_n184 = (UI_backjintou)this.GetChildAt(1);
        }
    }
}
