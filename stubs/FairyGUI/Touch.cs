// Stand-in for the touch input FairyGUI gets from the screen: there is no hit testing, so the
// object touched is named. Each action answers null when done, or a one-line reason when refused.
using System;
using UnityEngine;

namespace FairyGUI
{
    public static class Touch
    {
        static GObject s_Hovered;

        /// <summary>Fires onClick, and the owning list's onClickItem with the item as data.</summary>
        public static string Tap(GObject obj)
        {
            string refused = Refusal(obj, "tap");
            if (refused != null) return refused;
            Run(() =>
            {
                PointAt(obj);
                obj.onClick.Call();
                if (obj.parent is GList list) list.onClickItem.Call(obj);
            });
            return null;
        }

        /// <summary>
        /// Drags source onto target: source's onDragStart (data = touch id 0); where that starts a
        /// DragAndDropManager drag, the touch moves to target, then the agent's onDragMove and onDragEnd run
        /// and the drag ends.
        /// </summary>
        public static string Drag(GObject source, GObject target)
        {
            string refused = Refusal(source, "drag") ?? Refusal(target, "drop onto");
            if (refused != null) return refused;
            if (!source.draggable) return $"cannot drag {Name(source)}: it is not draggable";
            DragAndDropManager dnd = DragAndDropManager.inst;
            if (dnd.dragging) dnd.Cancel();
            bool started = false;
            Run(() =>
            {
                PointAt(source);
                source.onDragStart.Call(0);
                dnd = DragAndDropManager.inst;
                started = dnd.dragging;
                if (!started) return;
                PointAt(target);
                dnd.dragAgent.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition);
                dnd.dragAgent.onDragMove.Call(0);
                dnd.dragAgent.onDragEnd.Call(0);
            });
            if (started && dnd.dragging) dnd.Cancel();
            return started ? null : $"dragging {Name(source)} started no drag";
        }

        /// <summary>Fires onRollOut of the object hovered before, then obj's onRollOver.</summary>
        public static string Hover(GObject obj)
        {
            string refused = Refusal(obj, "hover");
            if (refused != null) return refused;
            Run(() =>
            {
                GObject before = s_Hovered;
                s_Hovered = obj;
                if (before != null && before != obj && !before.isDisposed) before.onRollOut.Call();
                obj.onRollOver.Call();
            });
            return null;
        }

        /// <summary>Sets a slider's value (0 to 100) and fires its onChanged.</summary>
        public static string Slide(GObject slider, double value)
        {
            string refused = Refusal(slider, "slide");
            if (refused != null) return refused;
            if (!(slider is GSlider s)) return $"cannot slide {Name(slider)}: it is not a slider";
            if (value < 0 || value > GSlider.max) return $"cannot slide {Name(slider)} to {value}: the range is 0 to {GSlider.max}";
            Run(() =>
            {
                PointAt(s);
                s.value = value;
                s.onChanged.Call();
            });
            return null;
        }

        static string Refusal(GObject obj, string action)
        {
            if (obj == null) return $"cannot {action}: no object";
            if (obj.isDisposed) return $"cannot {action} {Name(obj)}: it is disposed";
            if (!obj.onStage) return $"cannot {action} {Name(obj)}: it is not on the screen";
            for (GObject o = obj; o != null; o = o.parent)
            {
                string who = o == obj ? "it" : Name(o);
                if (!o.visible) return $"cannot {action} {Name(obj)}: {who} is hidden";
                if (!o.touchable) return $"cannot {action} {Name(obj)}: {who} is untouchable";
            }
            return null;
        }

        static string Name(GObject obj) =>
            obj.gameObjectName != null && obj.gameObjectName != obj.name ? $"{obj.name} [{obj.gameObjectName}]" : obj.name;

        /// <summary>The touch lands on the middle of obj.</summary>
        static void PointAt(GObject obj)
        {
            Stage.inst.touchPosition = obj.LocalToGlobal(new Vector2(obj.width / 2, obj.height / 2));
            GRoot.inst.touchTarget = obj;
        }

        /// <summary>An error thrown by a listener is logged and the game goes on, as in Unity.</summary>
        static void Run(Action action)
        {
            try { action(); }
            catch (Exception e) { Debug.LogError(e); }
        }
    }
}
