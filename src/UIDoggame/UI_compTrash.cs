/*
 * Draggable and droppable FairyGUI component. While the component is dragged, its m_selected
 * transition plays until the drag ends. A drop onto it reports the dropped object's name and its
 * own name through onDropOn.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using ETModel;
using System;


namespace UIDoggame
{
    public class UI_compTrash : GComponent
    {
        public GImage m_n6;
        public Transition m_selected;

        public UI_compTrash()
        {
        }
        /// <summary>
        /// Call this only after ConstructFromXML has set m_selected. Assign onDropOn before any
        /// drop arrives, because it is invoked without a null check.
        /// </summary>
        public void stateBangding() {
            onDragMove.Add((context) => {
                if (!m_selected.playing) {
                    m_selected.Play();
                }
            });
            onDragEnd.Add((context) => {
                if (m_selected.playing) {
                    m_selected.Stop();
                }
            });
            onDrop.Add((context) => {
                // The drop data is cast to GObject. The first argument is the dropped object's
                // name and the second is this component's name.
                onDropOn(((GObject)context.data).name , ((GObject)context.sender).name);
            });
        }

        public Action<string, string> onDropOn;
        public const string URL = "ui://nttwkbgrqrdkd14z";

        public static UI_compTrash CreateInstance()
        {
            return (UI_compTrash)UIPackage.CreateObject("UIDoggame", "compTrash");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n6 = (GImage)GetChildAt(0);
            m_selected = (Transition)GetTransitionAt(0);
        }
    }
}
