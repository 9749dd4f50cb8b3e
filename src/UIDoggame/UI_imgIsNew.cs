/*
 * Wraps the "imgIsNew" item as a GComponent with two children: a graph at index 0 and an image at
 * index 1.
 */
namespace UIDoggame
{
    using FairyGUI;
    using FairyGUI.Utils;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.EventSystems;

    public class UI_imgIsNew : FairyGUI.GComponent
    {
        /// <summary>
        /// This graph field has the same name as the item itself, but it is only the component's
        /// first child.
        /// </summary>
        public FairyGUI.GGraph m_imgIsNew;
        public FairyGUI.GImage m_n47;
        public const string URL = "ui://nttwkbgrfj72d148";

        public UI_imgIsNew()
        {
        }

        public static UI_imgIsNew CreateInstance()
        {
            return (UI_imgIsNew)UIPackage.CreateObject("UIDoggame", "imgIsNew");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_imgIsNew = (FairyGUI.GGraph)this.GetChildAt(0);
            // The image is read from index 1, so it must follow the graph in the package layout.
            m_n47 = (FairyGUI.GImage)this.GetChildAt(1);
        }
    }
}
