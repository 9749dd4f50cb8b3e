// The start: builds the first scene and runs the player loop at 60 frames a second, reading typed
// commands from standard input while the frames go on (see README).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using FairyGUI;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        // The first command-line argument, if given, names the file that PlayerPrefs uses;
        // otherwise "playerprefs.json" is used.
        PlayerPrefs.path = args.Length > 0 ? args[0] : "playerprefs.json";
        var clock = Stopwatch.StartNew();
        // each line with the time it was typed
        var commands = new BlockingCollection<(string, double)>();
        // The reader runs on its own background thread so that a blocking ReadLine never stalls
        // frames. When input ends, it queues a "quit" stamped with the time, so the loop stops
        // after the commands already queued.
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) commands.Add((line, clock.Elapsed.TotalSeconds));
            commands.Add(("quit", clock.Elapsed.TotalSeconds));
        }) { IsBackground = true };
        reader.Start();

        // Order matters: the engine is set up first, then Scenes.Register adds the builders that
        // LoadScene needs to find "AppEnter".
        Engine.Init();
        Scenes.Register();
        SceneManager.LoadScene("AppEnter");
        // the first frame loads the scene, the second starts it
        Engine.Frame();
        Engine.Frame();

        // a wait counts from the command or wait before it, or from when it was typed if that is later
        double nextFrame = 0, waitUntil = 0, mark = 0;
        while (true)
        {
            double now = clock.Elapsed.TotalSeconds;
            // If the loop is early, it sleeps for the rest of the frame and checks the clock
            // again; no frame or command runs in that pass.
            if (now < nextFrame)
            {
                Thread.Sleep(TimeSpan.FromSeconds(nextFrame - now));
                continue;
            }
            // Each target is 1/60 s after the previous target, which keeps the pace steady. If the
            // loop has fallen behind, the target resets to now instead of running catch-up frames.
            // For example, a target of 1.0 with now at 1.05 gives Math.Max(1.0167, 1.05) = 1.05.
            nextFrame = Math.Max(nextFrame + 1 / 60.0, now);
            Engine.Frame();
            // At most one command is taken per frame. While a wait is pending, frames keep running
            // and commands stay queued.
            if (now < waitUntil || !commands.TryTake(out var typed)) continue;
            (string command, double typedAt) = typed;
            string[] words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            // Example: if the last mark is 2.0 and "wait 1" was typed at 5.0, the loop waits until
            // 6.0. If it was typed at 1.0 instead, the wait ends at 3.0. The end time also becomes
            // the mark for the next wait, so waits add up.
            if (words[0] == "wait" && words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                mark = waitUntil = Math.Max(mark, typedAt) + seconds;
            else
            {
                // Later waits count from when this command ran.
                mark = now;
                // Run returns null on success, and otherwise a message that is printed.
                string reason = Run(words);
                if (reason != null) Console.WriteLine(reason);
            }
            Console.Out.Flush();
        }
        Console.Out.Flush();
    }

    static string Run(string[] words)
    {
        // The when guards send a wrong argument count to the unknown-command message at the end.
        switch (words[0])
        {
            case "screen":
                Console.Write(Screen());
                return null;
            // A Unity UI button whose game object has exactly this name wins; only when there is
            // none is the word read as a FairyGUI path.
            case "click" when words.Length == 2:
                {
                    var button = UnityButton(words[1]);
                    if (button != null)
                    {
                        button.onClick.Invoke();
                        return null;
                    }
                    // Find returns null when it succeeds, so ?? goes on to Touch.Tap with the
                    // target it found; if it fails, its message is returned instead.
                    return Find(words[1], out GObject target) ?? Touch.Tap(target);
                }
            case "drag" when words.Length == 3:
                // The source is looked up before onto; the first lookup that fails gives the
                // message.
                return Find(words[1], out GObject source) ?? Find(words[2], out GObject onto) ?? Touch.Drag(source, onto);
            case "hover" when words.Length == 2:
                return Find(words[1], out GObject over) ?? Touch.Hover(over);
            case "slide" when words.Length == 3:
                // The value is parsed with the invariant culture, so "0.5" is read the same under
                // any locale.
                if (!double.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
                    return "slide: not a number: " + words[2];
                return Find(words[1], out GObject slider) ?? Touch.Slide(slider, value);
        }
        return "unknown command: " + string.Join(" ", words) + " (screen, click PATH, drag PATH PATH, hover PATH, slide PATH VALUE, wait SECONDS, quit)";
    }

    static UnityEngine.UI.Button UnityButton(string name)
    {
        // Returns the first button with an exact name match, or null when none matches.
        return UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Button>()
            .FirstOrDefault(b => b.gameObject.name == name);
    }

    // A PATH is names joined by '/': a child's name, else its item name, else #N for the N-th
    // child; the first name may stand at any depth, topmost screen first.
    static string Find(string path, out GObject found)
    {
        string[] parts = path.Split('/');
        found = null;
        // The children are reversed so that the last-added, topmost screen is searched first.
        var screens = GRoot.inst.GetChildren().Reverse();
        foreach (GObject screen in screens)
        {
            // The search is breadth-first within each screen, so the shallowest match wins. A
            // matching object's own children are not searched.
            var queue = new Queue<GObject>();
            queue.Enqueue(screen);
            while (queue.Count > 0 && found == null)
            {
                GObject obj = queue.Dequeue();
                if (obj.name == parts[0] || obj.gameObjectName == parts[0]) found = obj;
                else if (obj is GComponent com) foreach (GObject child in com.GetChildren()) queue.Enqueue(child);
            }
            if (found != null) break;
        }
        if (found == null) return "not found: " + parts[0];
        // Every part after the first must be a direct child of the one before it.
        for (int i = 1; i < parts.Length; i++)
        {
            // The message names the path up to and including the part that failed, e.g. "a/b/c"
            // failing at b gives "not found: a/b".
            if (!(found is GComponent parent)) return "not found: " + string.Join("/", parts, 0, i + 1);
            GObject[] children = parent.GetChildren();
            // A match on name is preferred over a match on game object name.
            GObject next = children.FirstOrDefault(c => c.name == parts[i]) ?? children.FirstOrDefault(c => c.gameObjectName == parts[i]);
            // "#N" is tried only if no child carries that name. N counts from 0 and must be in
            // range, so "menu/#2" is the third child of menu.
            if (next == null && parts[i].StartsWith("#") && int.TryParse(parts[i].Substring(1), out int n) && n >= 0 && n < children.Length)
                next = children[n];
            if (next == null) return "not found: " + string.Join("/", parts, 0, i + 1);
            found = next;
        }
        return null;
    }

    public static string Screen()
    {
        var text = new StringBuilder();
        // The FairyGUI tree is printed first, indented; Unity Text labels and Buttons then follow
        // as flat lines.
        foreach (GObject child in GRoot.inst.GetChildren()) Print(child, 0, text);
        foreach (var label in UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Text>())
            text.Append("Text ").Append(label.gameObject.name).Append(" \"").Append(label.text).Append("\"\n");
        foreach (var button in UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Button>())
            text.Append("Button ").Append(button.gameObject.name).Append('\n');
        return text.ToString();
    }

    static void Print(GObject obj, int depth, StringBuilder text)
    {
        // plain art (images, graphs, movie clips, empty loaders) is left out
        if (obj is GImage || obj is GGraph || obj is GMovieClip || obj is GLoader l && string.IsNullOrEmpty(l.url)) return;
        // The indent is two spaces per level of depth.
        text.Append(' ', depth * 2).Append(obj.name);
        // The game object name is shown only when it differs from the name.
        if (obj.gameObjectName != null && obj.gameObjectName != obj.name) text.Append(" [").Append(obj.gameObjectName).Append(']');
        if (!string.IsNullOrEmpty(obj.text)) text.Append(" \"").Append(obj.text).Append('"');
        if (obj is GLoader loader) text.Append(" url=").Append(loader.url);
        if (obj is GSlider slider) text.Append(" value=").Append(slider.value.ToString(CultureInfo.InvariantCulture));
        // Each controller is listed with its selected index.
        if (obj is GComponent com)
            foreach (Controller c in com.Controllers) text.Append(' ').Append(c.name).Append('=').Append(c.selectedIndex);
        if (!obj.visible) text.Append(" (hidden)");
        if (obj.grayed) text.Append(" (grayed)");
        if (!obj.touchable) text.Append(" (untouchable)");
        text.Append('\n');
        // Children of hidden components are not printed.
        if (obj.visible && obj is GComponent parent)
            foreach (GObject child in parent.GetChildren()) Print(child, depth + 1, text);
    }
}
