// Stand-in for Unity's SceneManager: scenes are built by code the host registers with AddBuilder;
// LoadScene is carried out at the end of the frame.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static string active = "";
        static string pending;

        public static void AddBuilder(string name, Action build) { builders[name] = build; }

        public static void LoadScene(string sceneName) { pending = sceneName; }

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        // Destroys the old scene's objects, makes the new one active and builds it.
        internal static void LoadPending()
        {
            if (pending == null) return;
            string name = pending;
            pending = null;
            Engine.DestroySceneObjects();
            active = name;
            if (builders.TryGetValue(name, out Action build))
                Engine.Run(build);
            else
                Debug.LogError("Scene '" + name + "' couldn't be loaded: no builder is registered for it");
        }
    }
}
