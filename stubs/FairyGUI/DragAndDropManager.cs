// Stand-in for FairyGUI's DragAndDropManager: a drag carries an agent (a GLoader showing the icon)
// on top of GRoot; when the agent's drag ends, the nearest object under the touch that listens to
// onDrop gets onDrop with the drag's source data.
namespace FairyGUI
{
    public class DragAndDropManager
    {
        static DragAndDropManager s_Inst;
        object m_SourceData;

        /// <summary>Made anew when read after being set to null.</summary>
        public static DragAndDropManager inst
        {
            get { return s_Inst ?? (s_Inst = new DragAndDropManager()); }
            set { s_Inst = value; }
        }

        DragAndDropManager()
        {
            dragAgent = new GLoader { name = "DragAgent", touchable = false, sortingOrder = int.MaxValue };
            dragAgent.SetPivot(0.5f, 0.5f, true);
            // A capture, so the drop is delivered before the game's own onDragEnd listeners run.
            dragAgent.onDragEnd.AddCapture(OnAgentDragEnd);
        }

        public GLoader dragAgent { get; }
        internal bool dragging { get; private set; }

        /// <summary>Shows the agent with icon at the touch point, on top of GRoot, and remembers sourceData for the drop.</summary>
        public void StartDrag(GObject source, string icon, object sourceData, int touchPointID = -1)
        {
            if (dragging) return;
            dragging = true;
            m_SourceData = sourceData;
            dragAgent.url = icon;
            GRoot.inst.AddChild(dragAgent);
            dragAgent.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition);
        }

        /// <summary>Ends the drag without a drop.</summary>
        public void Cancel()
        {
            dragging = false;
            m_SourceData = null;
            GRoot.inst.RemoveChild(dragAgent);
        }

        void OnAgentDragEnd(EventContext context)
        {
            if (!dragging) return;
            for (GObject obj = GRoot.inst.touchTarget; obj != null; obj = obj.parent)
            {
                if (obj.hasEventListeners("onDrop"))
                {
                    obj.onDrop.Call(m_SourceData);
                    return;
                }
            }
        }
    }
}
