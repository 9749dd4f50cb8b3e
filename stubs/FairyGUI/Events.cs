// Stand-in for FairyGUI's EventListener, EventContext and event callbacks: a named list of callbacks
// on one object, called with a context that carries the sender and the data.
using System;
using System.Collections.Generic;

namespace FairyGUI
{
    public delegate void EventCallback0();
    public delegate void EventCallback1(EventContext context);

    public class EventContext
    {
        public object sender { get; internal set; }
        public object data { get; internal set; }
        internal string type { get; set; }
        internal bool isDefaultPrevented { get; private set; }

        public void PreventDefault()
        {
            isDefaultPrevented = true;
        }
    }

    public class EventListener
    {
        readonly List<Delegate> m_Callbacks = new List<Delegate>();
        readonly List<EventCallback1> m_Captures = new List<EventCallback1>();

        internal EventListener(GObject owner, string type)
        {
            this.owner = owner;
            this.type = type;
        }

        internal GObject owner { get; }
        internal string type { get; }
        internal bool isEmpty => m_Callbacks.Count == 0 && m_Captures.Count == 0;

        public void Add(EventCallback0 callback) { m_Callbacks.Add(callback); }
        public void Add(EventCallback1 callback) { m_Callbacks.Add(callback); }
        public void Remove(EventCallback0 callback) { m_Callbacks.Remove(callback); }
        public void Remove(EventCallback1 callback) { m_Callbacks.Remove(callback); }

        /// <summary>Called before the other callbacks; Set leaves it in place.</summary>
        public void AddCapture(EventCallback1 callback) { m_Captures.Add(callback); }

        public void Set(EventCallback0 callback)
        {
            m_Callbacks.Clear();
            Add(callback);
        }

        public void Set(EventCallback1 callback)
        {
            m_Callbacks.Clear();
            Add(callback);
        }

        /// <summary>Calls every callback with sender = the owner; true when one prevented the default.</summary>
        public bool Call() => Call(null);

        public bool Call(object data) => CallAs(owner, data);

        internal bool CallAs(object sender, object data)
        {
            var context = new EventContext { sender = sender, data = data, type = type };
            foreach (EventCallback1 capture in m_Captures.ToArray()) capture(context);
            foreach (Delegate callback in m_Callbacks.ToArray())
            {
                if (callback is EventCallback1 withContext) withContext(context);
                else ((EventCallback0)callback)();
            }
            return context.isDefaultPrevented;
        }
    }
}
