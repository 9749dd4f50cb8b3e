/*
 * Gives typed access to the "guizi" item: a BangdingComponent subclass with one image and one
 * transition, both bound by index after the base builds the component.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_guizi : BangdingComponent
    {
        public FairyGUI.GImage m_n204;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgre04wd2k7";

        public UI_guizi()
        {
        }

        public static UI_guizi CreateInstance()
        {
            // The cast requires the package to create "guizi" as UI_guizi; any other type throws.
            return (UI_guizi)UIPackage.CreateObject("UIDoggame", "guizi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n204 = (FairyGUI.GImage)this.GetChildAt(0);
            m_selected = this.GetTransitionAt(0);
        }
    }
}
