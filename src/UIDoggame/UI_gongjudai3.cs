/*
 * Wraps the "gongjudai3" item as a GComponent and exposes its only bound child, an image at index
 * 0, as m_n159.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_gongjudai3 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n159;
        public const string URL = "ui://nttwkbgridn4d2pz";

        public UI_gongjudai3()
        {
        }

        public static UI_gongjudai3 CreateInstance()
        {
            return (UI_gongjudai3)UIPackage.CreateObject("UIDoggame", "gongjudai3");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Throws InvalidCastException if child 0 in the package layout is not an image.
            m_n159 = (FairyGUI.GImage)this.GetChildAt(0);
        }
    }
}
