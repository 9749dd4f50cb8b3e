// Stand-in for FairyGUI's GObject: a node of the display tree with no drawing (name, place, size,
// scale, pivot, state flags, text and icon, and its event listeners by name).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public class GObject
    {
        readonly Dictionary<string, EventListener> m_Listeners = new Dictionary<string, EventListener>();
        int m_SortingOrder;
        float m_PivotX, m_PivotY;
        bool m_PivotAsAnchor;

        public string name { get; set; } = "";
        public string gameObjectName { get; internal set; }
        public string resourceURL { get; internal set; }
        public GComponent parent { get; internal set; }
        public object data { get; set; }
        public bool isDisposed { get; private set; }

        public float x { get; set; }
        public float y { get; set; }
        public float width { get; set; } = 100;
        public float height { get; set; } = 100;
        public float scaleX { get; set; } = 1;
        public float scaleY { get; set; } = 1;
        public float rotation { get; set; }
        public bool visible { get; set; } = true;
        public bool touchable { get; set; } = true;
        public bool grayed { get; set; }
        public bool draggable { get; set; }
        public virtual string text { get; set; }
        public virtual string icon { get; set; }

        public Vector3 position
        {
            // Z is always 0 here and a z that is set is dropped, unlike FairyGUI, which keeps it.
            get { return new Vector3(x, y, 0); }
            set { x = value.x; y = value.y; }
        }

        public Vector2 scale
        {
            get { return new Vector2(scaleX, scaleY); }
            set { SetScale(value.x, value.y); }
        }

        /// <summary>Children with a higher order stay above the others in their parent.</summary>
        public int sortingOrder
        {
            get { return m_SortingOrder; }
            set
            {
                m_SortingOrder = value;
                GComponent p = parent;
                if (p != null)
                {
                    p.RemoveChild(this);
                    p.AddChild(this);
                }
            }
        }

        public GComponent asCom => this as GComponent;
        public GList asList => this as GList;

        public void SetSize(float w, float h)
        {
            width = w;
            height = h;
        }

        public void SetScale(float sx, float sy)
        {
            scaleX = sx;
            scaleY = sy;
        }

        /// <summary>Pivot in parts of the size; as anchor, x and y place the pivot instead of the top-left corner.</summary>
        public void SetPivot(float xv, float yv, bool asAnchor = false)
        {
            m_PivotX = xv;
            m_PivotY = yv;
            m_PivotAsAnchor = asAnchor;
        }

        public EventListener onClick => Listener("onClick");
        public EventListener onRollOver => Listener("onRollOver");
        public EventListener onRollOut => Listener("onRollOut");
        public EventListener onDragStart => Listener("onDragStart");
        public EventListener onDragMove => Listener("onDragMove");
        public EventListener onDragEnd => Listener("onDragEnd");
        public EventListener onDrop => Listener("onDrop");

        protected EventListener Listener(string type)
        {
            if (!m_Listeners.TryGetValue(type, out EventListener listener))
                m_Listeners[type] = listener = new EventListener(this, type);
            return listener;
        }

        public bool hasEventListeners(string type) =>
            m_Listeners.TryGetValue(type, out EventListener listener) && !listener.isEmpty;

        /// <summary>Calls the listener of that type (sender = this); true when one prevented the default.</summary>
        public bool DispatchEvent(string type, object data) =>
            m_Listeners.TryGetValue(type, out EventListener listener) && listener.Call(data);

        public void RequestFocus()
        {
            Stage.inst.focus = this;
        }

        /// <summary>Whether this object is in GRoot's tree.</summary>
        internal bool onStage
        {
            get
            {
                GObject obj = this;
                while (obj.parent != null) obj = obj.parent;
                return obj == GRoot.inst && !isDisposed;
            }
        }

        Vector2 ToParent(Vector2 pt)
        {
            float px = m_PivotX * width, py = m_PivotY * height;
            float ax = m_PivotAsAnchor ? x : x + px, ay = m_PivotAsAnchor ? y : y + py;
            float dx = (pt.x - px) * scaleX, dy = (pt.y - py) * scaleY;
            double r = rotation * Math.PI / 180;
            float c = (float)Math.Cos(r), s = (float)Math.Sin(r);
            return new Vector2(ax + dx * c - dy * s, ay + dx * s + dy * c);
        }

        Vector2 FromParent(Vector2 pt)
        {
            float px = m_PivotX * width, py = m_PivotY * height;
            float ax = m_PivotAsAnchor ? x : x + px, ay = m_PivotAsAnchor ? y : y + py;
            double r = -rotation * Math.PI / 180;
            float c = (float)Math.Cos(r), s = (float)Math.Sin(r);
            float dx = pt.x - ax, dy = pt.y - ay;
            float rx = dx * c - dy * s, ry = dx * s + dy * c;
            return new Vector2(rx / scaleX + px, ry / scaleY + py);
        }

        /// <summary>A point of this object in screen (GRoot) coordinates.</summary>
        internal Vector2 LocalToGlobal(Vector2 pt)
        {
            for (GObject obj = this; obj != null; obj = obj.parent) pt = obj.ToParent(pt);
            return pt;
        }

        public Vector2 GlobalToLocal(Vector2 pt)
        {
            var chain = new List<GObject>();
            for (GObject obj = this; obj != null; obj = obj.parent) chain.Add(obj);
            for (int i = chain.Count - 1; i >= 0; i--) pt = chain[i].FromParent(pt);
            return pt;
        }

        public Vector2 LocalToRoot(Vector2 pt, GRoot r) => (r ?? GRoot.inst).GlobalToLocal(LocalToGlobal(pt));

        /// <summary>Moves the object to end over duration seconds of Timers updates.</summary>
        public GTweener TweenMove(Vector2 end, float duration) => GTweener.Move(this, end, duration);

        public virtual void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;
            if (parent != null) parent.RemoveChild(this);
        }
    }
}
