// Stand-in for DOTween (DG.Tweening): sequences of intervals and callbacks, ticked in scaled time
// by the Engine's frames.
using System.Collections.Generic;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal bool killed;
    }

    public sealed class Sequence : Tween
    {
        internal readonly List<(double at, TweenCallback callback)> steps = new List<(double, TweenCallback)>();
        internal double duration;
        internal double elapsed;
        internal bool started;
        int next;

        // Fires, in order, the callbacks whose position has been reached; true when it has ended.
        internal bool Advance(float dt)
        {
            if (started) elapsed += dt;
            started = true;
            while (!killed && next < steps.Count && steps[next].at <= elapsed)
            {
                TweenCallback callback = steps[next++].callback;
                UnityEngine.Engine.Run(() => callback());
            }
            return killed || (next >= steps.Count && elapsed >= duration);
        }
    }

    public static class DOTween
    {
        static readonly List<Sequence> playing = new List<Sequence>();

        // Plays by itself from the next tick on, as DOTween's auto-play does.
        public static Sequence Sequence()
        {
            var s = new Sequence();
            playing.Add(s);
            return s;
        }

        internal static void Tick(float dt)
        {
            foreach (Sequence s in playing.ToArray())
                if (s.Advance(dt)) playing.Remove(s);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            s.duration += interval;
            return s;
        }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
        {
            s.steps.Add((s.duration, callback));
            return s;
        }

        // Sequences already play by themselves; Play only returns the tween.
        public static T Play<T>(this T t) where T : Tween
        {
            return t;
        }

        public static void Kill(this Tween t)
        {
            t.killed = true;
        }
    }
}
