// Stand-in for Unity's player loop (Time, coroutines, WaitForSeconds and the main-thread
// SynchronizationContext). The host calls Engine.Init once, then Engine.Frame or Engine.RunFor.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int frameCount;
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly Stopwatch clock = new Stopwatch();
        static double lastFrame;
        static FrameContext context;

        // Installs the context that runs posted continuations inside frames; resets the clock.
        public static void Init()
        {
            if (context == null) context = new FrameContext();
            SynchronizationContext.SetSynchronizationContext(context);
            clock.Restart();
            lastFrame = 0;
        }

        public static void Frame()
        {
            if (context == null) Init();
            double now = clock.Elapsed.TotalSeconds;
            // Each frame's delta is capped at 0.1 s, so a 0.5 s pause counts as 0.1 s; Unity's
            // cap, Time.maximumDeltaTime, defaults to about a third of a second.
            float dt = (float)Math.Min(now - lastFrame, 0.1);
            lastFrame = now;
            frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            for (int i = 0; i < behaviours.Count; i++)
            {
                MonoBehaviour mb = behaviours[i];
                if (!mb.started && Live(mb))
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            }
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.started && Live(mb)) Call(mb, "Update");
            foreach (Coroutine co in coroutines.ToArray())
                if (co.lastFrame < frameCount) co.Step();
            coroutines.RemoveAll(c => c.done);
            context.RunPosts();
            Run(() => DG.Tweening.DOTween.Tick(Time.deltaTime));
            Run(() => FairyGUI.Timers.inst.Update(dt));

            Object[] dead = toDestroy.ToArray();
            toDestroy.Clear();
            foreach (Object o in dead) DestroyNow(o);
            SceneManager.LoadPending();
        }

        // Runs frames at 60 per second of real time, at least one.
        public static void RunFor(double seconds)
        {
            var sw = Stopwatch.StartNew();
            int n = 0;
            do
            {
                Frame();
                n++;
                double wait = n / 60.0 - sw.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
            } while (sw.Elapsed.TotalSeconds < seconds);
        }

        static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        internal static void Run(Action action)
        {
            try { action(); }
            catch (Exception e) { Debug.LogError(e.ToString()); }
        }

        // Calls a message method such as Awake, Start or Update, private or public, if the script has one.
        internal static void Call(MonoBehaviour mb, string name)
        {
            Type type = mb.GetType();
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(name, flags, null, Type.EmptyTypes, null);
                methods[(type, name)] = m;
            }
            if (m != null) Run(() => m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, null, null));
        }

        internal static void QueueDestroy(Object o)
        {
            if (!toDestroy.Contains(o)) toDestroy.Add(o);
        }

        /// <summary>
        /// No OnDestroy or OnDisable message reaches a script here, unlike Unity, which sends
        /// OnDestroy when an active script is destroyed; a Transform on its own is quietly left
        /// alone, where Unity logs an error.
        /// </summary>
        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                go.transform.SetParent(null);
                foreach (Component c in go.components) c.destroyed = true;
                objects.Remove(go);
            }
            else if (o is Transform)
                return;
            else if (o is Component comp)
                comp.gameObject.components.Remove(comp);
            o.destroyed = true;
            behaviours.RemoveAll(b => b.destroyed);
            coroutines.RemoveAll(c => c.owner.destroyed);
        }

        // Scene change: every object whose root is not kept by DontDestroyOnLoad goes at once.
        internal static void DestroySceneObjects()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.transform.root.gameObject.kept) DestroyNow(go);
        }

        sealed class FrameContext : SynchronizationContext
        {
            readonly ConcurrentQueue<(SendOrPostCallback, object)> posts = new ConcurrentQueue<(SendOrPostCallback, object)>();

            public override void Post(SendOrPostCallback d, object state) { posts.Enqueue((d, state)); }

            public override SynchronizationContext CreateCopy() { return this; }

            // Runs what was posted before this frame's turn; later posts wait for the next frame.
            internal void RunPosts()
            {
                for (int n = posts.Count; n > 0 && posts.TryDequeue(out var p); n--)
                    Run(() => p.Item1(p.Item2));
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal bool done;
        internal int lastFrame;
        float resumeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        // Runs up to the next yield: null waits a frame, WaitForSeconds waits in scaled time.
        // Stops when the owner is destroyed or its object inactive, or when the routine throws.
        internal void Step()
        {
            if (done) return;
            if (owner.destroyed || !owner.gameObject.activeInHierarchy) { done = true; return; }
            if (Time.time < resumeAt) return;
            lastFrame = Engine.frameCount;
            try
            {
                if (!routine.MoveNext()) { done = true; return; }
            }
            catch (Exception e)
            {
                done = true;
                Debug.LogError(e.ToString());
                return;
            }
            // Any other yielded value, such as a nested IEnumerator or a Coroutine, only waits one
            // frame here; Unity waits until that routine has finished.
            resumeAt = routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
