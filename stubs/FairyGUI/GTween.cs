// Stand-in for FairyGUI's GTweener (made by GObject.TweenMove): moves an object to a point over a
// duration, advanced by Timers, then calls OnComplete; it ends silently when the object is disposed.
using UnityEngine;

namespace FairyGUI
{
    public delegate void GTweenCallback();

    public class GTweener
    {
        GObject m_Target;
        Vector2 m_Start, m_End;
        float m_Duration, m_Elapsed;
        GTweenCallback m_OnComplete;

        internal static GTweener Move(GObject target, Vector2 end, float duration)
        {
            var tweener = new GTweener
            {
                m_Target = target,
                m_Start = new Vector2(target.x, target.y),
                m_End = end,
                m_Duration = duration,
            };
            Timers.inst.Add(tweener);
            return tweener;
        }

        public GTweener OnComplete(GTweenCallback callback)
        {
            m_OnComplete = callback;
            return this;
        }

        internal void Update(float dt)
        {
            if (m_Target.isDisposed)
            {
                Timers.inst.Remove(this);
                return;
            }
            m_Elapsed += dt;
            float t = m_Duration <= 0 || m_Elapsed >= m_Duration ? 1 : m_Elapsed / m_Duration;
            float eased = 1 - (1 - t) * (1 - t);   // quadratic ease-out
            m_Target.x = m_Start.x + (m_End.x - m_Start.x) * eased;
            m_Target.y = m_Start.y + (m_End.y - m_Start.y) * eased;
            if (t < 1) return;
            Timers.inst.Remove(this);
            if (m_OnComplete != null) m_OnComplete();
        }
    }
}
