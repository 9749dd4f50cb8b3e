/*
 * Wraps the "haiou2" item as a plain GComponent whose one image, at child index 0, is exposed as
 * m_n201.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_haiou2 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n201;
        public const string URL = "ui://nttwkbgrse3ud2h2";

        public UI_haiou2()
        {
        }

        public static UI_haiou2 CreateInstance()
        {
            return (UI_haiou2)UIPackage.CreateObject("UIDoggame", "haiou2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // Base construction runs before the lookup so that child 0 exists.
            base.ConstructFromXML(xml);

            m_n201 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
