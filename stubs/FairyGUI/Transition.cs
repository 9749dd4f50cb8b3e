// Stand-in for FairyGUI's Transition: a timeline of a given duration with named labels; while it
// plays (advanced by Timers), a hook set on a label runs when the play passes that label's time.
using System.Collections.Generic;

namespace FairyGUI
{
    public delegate void TransitionHook();

    public class Transition
    {
        readonly List<KeyValuePair<string, float>> m_Labels = new List<KeyValuePair<string, float>>();
        readonly Dictionary<string, TransitionHook> m_Hooks = new Dictionary<string, TransitionHook>();
        int m_TimesLeft;      // plays still to go; -1 repeats for ever
        float m_Delay;
        float m_Elapsed;      // time into the current play
        float m_Passed;       // labels up to this time have had their hooks; -1 before the first update
        int m_Session;

        internal Transition(GComponent owner, string name, float duration)
        {
            this.owner = owner;
            this.name = name;
            this.duration = duration;
        }

        internal GComponent owner { get; }
        public string name { get; }
        internal float duration { get; }
        public bool playing { get; private set; }
        public float timeScale { get; set; } = 1;

        internal void AddLabel(string label, float time)
        {
            int i = m_Labels.Count;
            while (i > 0 && m_Labels[i - 1].Value > time) i--;
            m_Labels.Insert(i, new KeyValuePair<string, float>(label, time));
        }

        public void SetHook(string label, TransitionHook callback)
        {
            if (!m_Labels.Exists(l => l.Key == label))
                UnityEngine.Debug.LogWarning($"FairyGUI: transition {name} of {owner.Describe()} has no label {label}");
            m_Hooks[label] = callback;
        }

        /// <summary>Plays once from the start (a play already going starts over).</summary>
        public void Play() => Play(1, 0);

        void Play(int times, float delay)
        {
            if (owner.isDisposed) return;
            m_Session++;
            m_TimesLeft = times == 0 ? 1 : times;
            m_Delay = delay;
            m_Elapsed = 0;
            m_Passed = -1;
            playing = true;
            Timers.inst.Add(this);
        }

        /// <summary>true: plays times times (-1 for ever) after delay seconds; false: stops.</summary>
        public void SetAutoPlay(bool value, int times, float delay)
        {
            if (value) Play(times, delay);
            else Stop();
        }

        public void Stop()
        {
            m_Session++;
            playing = false;
            Timers.inst.Remove(this);
        }

        internal void Update(float dt)
        {
            if (owner.isDisposed)
            {
                Stop();
                return;
            }
            float step = dt * timeScale;
            if (m_Delay > 0)
            {
                m_Delay -= step;
                if (m_Delay > 0) return;
                step = -m_Delay;
                m_Delay = 0;
            }
            m_Elapsed += step;
            int session = m_Session;
            while (true)
            {
                float now = m_Elapsed < duration ? m_Elapsed : duration;
                foreach (KeyValuePair<string, float> label in m_Labels.ToArray())
                {
                    if (label.Value <= m_Passed || label.Value > now) continue;
                    m_Passed = label.Value;
                    if (m_Hooks.TryGetValue(label.Key, out TransitionHook hook) && hook != null)
                    {
                        hook();
                        if (session != m_Session) return;   // the hook stopped or restarted this transition
                    }
                }
                m_Passed = now;
                if (m_Elapsed < duration) return;
                if (m_TimesLeft > 0 && --m_TimesLeft == 0)
                {
                    Stop();
                    return;
                }
                m_Elapsed = duration > 0 ? m_Elapsed - duration : 0;
                m_Passed = -1;
                if (duration <= 0) return;   // an empty timeline repeats once per update
            }
        }
    }
}
