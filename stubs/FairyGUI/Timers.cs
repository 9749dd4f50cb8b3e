// Stand-in for FairyGUI's Timers: the clock that advances playing transitions and tweens; the Unity
// stand-in's Engine.Frame calls Update once per frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public class Timers
    {
        readonly List<Transition> m_Transitions = new List<Transition>();
        readonly List<GTweener> m_Tweens = new List<GTweener>();

        public static Timers inst { get; } = new Timers();

        internal void Add(Transition t) { if (!m_Transitions.Contains(t)) m_Transitions.Add(t); }
        internal void Remove(Transition t) { m_Transitions.Remove(t); }
        internal void Add(GTweener t) { m_Tweens.Add(t); }
        internal void Remove(GTweener t) { m_Tweens.Remove(t); }

        /// <summary>Advances every playing transition and tween by dt seconds; an error in one is logged and the rest go on.</summary>
        public void Update(float dt)
        {
            foreach (Transition t in m_Transitions.ToArray())
            {
                if (!t.playing) continue;
                try { t.Update(dt); }
                catch (Exception e) { Debug.LogError(e); }
            }
            foreach (GTweener t in m_Tweens.ToArray())
            {
                try { t.Update(dt); }
                catch (Exception e) { Debug.LogError(e); }
            }
        }
    }
}
