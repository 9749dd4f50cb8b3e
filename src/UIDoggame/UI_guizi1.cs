/*
 * Has the same shape and field names as UI_guizi but binds the "guizi1" item, identified by its
 * own URL constant. It holds one image and one transition, both taken from index 0.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_guizi1 : BangdingComponent
    {
        public FairyGUI.GImage m_n204;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrnmcbd2lb";

        public UI_guizi1()
        {
        }

        public static UI_guizi1 CreateInstance()
        {
            return (UI_guizi1)UIPackage.CreateObject("UIDoggame", "guizi1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // m_n204 here refers to this component's own child, not to the field with the same
            // name in UI_guizi.
            m_n204 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
