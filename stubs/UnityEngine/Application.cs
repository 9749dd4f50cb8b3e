// Stand-in for Unity's Application, RuntimePlatform, Input, Resources, TextAsset, Debug and Mathf.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsEditor,
        IPhonePlayer,
        Android,
    }

    public static class Application
    {
        // The game's own platform.
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        /// <summary>
        /// The value is only stored: unlike Unity, setting it does not change the frame rate, since
        /// Engine.RunFor always aims at 60 frames per second.
        /// </summary>
        public static int targetFrameRate { get; set; } = -1;

        // The informational version of the game's assembly ("Doggame").
        public static string version
        {
            get
            {
                Assembly game = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Doggame");
                try { game = game ?? Assembly.Load("Doggame"); }
                catch (IOException) { return ""; }
                return game.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? "";
            }
        }
    }

    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
    }

    public class TextAsset : Object
    {
        public string text { get; }

        internal TextAsset(string name, string text)
        {
            this.name = name;
            this.text = text;
        }
    }

    public static class Resources
    {
        // Reads Resources/<path>.* beside the program; null when there is no such file.
        public static T Load<T>(string path) where T : Object
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string name = Path.GetFileName(path);
            // Only TextAsset loads here, and any other type gives null; Unity's Resources.Load
            // loads assets of any type.
            if (typeof(T) != typeof(TextAsset) || !Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, name + ".*").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault();
            return file == null ? null : new TextAsset(name, File.ReadAllText(file)) as T;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
    }
}
