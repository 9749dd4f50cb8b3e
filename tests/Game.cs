using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Xunit;

/// <summary>Runs the built start with a fresh prefs file and typed commands, as a user would; the errors it logs come last.</summary>
public static class Game
{
    public static string Play(string commands, string prefs = null)
    {
        prefs ??= NewPrefs();
        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Play.dll"));
        start.ArgumentList.Add(prefs);
        using var process = Process.Start(start);
        var errors = new StringBuilder();
        process.ErrorDataReceived += (s, e) => { if (e.Data?.StartsWith("Error:") == true) lock (errors) errors.AppendLine(e.Data); };
        process.BeginErrorReadLine();
        process.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output + errors;
    }

    public static string NewPrefs()
    {
        return Path.Combine(Path.GetTempPath(), "doggame-" + Guid.NewGuid().ToString("N") + ".json");
    }

    /// <summary>Commands that open level N from the level list of chapter 1, after the start.</summary>
    public static string Enter(int level)
    {
        return "wait 2.5; click btnStart; click btnStartChapter1; click glistLevels/#" + (level - 1) + "; wait 3";
    }

    /// <summary>A started game's prefs file, changed by change before the next start.</summary>
    public static string Saved(Action<JsonObject> change)
    {
        string prefs = NewPrefs();
        Play("wait 0.2", prefs);
        JsonObject root = JsonNode.Parse(File.ReadAllText(prefs)).AsObject();
        change(root);
        File.WriteAllText(prefs, root.ToJsonString());
        return prefs;
    }

    /// <summary>A prefs file of a started game whose twenty levels are all unlocked.</summary>
    public static string AllLevelsUnlocked()
    {
        return Saved(root =>
        {
            JsonObject levels = JsonNode.Parse((string)root["LevelsState"]).AsObject();
            foreach (string name in levels.Select(p => p.Key).ToList())
                if (name != "Level_chapter2") levels[name] = 1;
            root["LevelsState"] = levels.ToJsonString();
        });
    }

    /// <summary>The win screen is on top with this achievement's picture and content.</summary>
    public static void AssertWon(string screen, string achievement, string content)
    {
        string win = screen.Substring(screen.IndexOf("m_UI_UIWin [UIWin]"));
        Assert.Contains("imgWinContent url=ui://Achievements/" + achievement + "\n", win);
        Assert.Contains("txtWinContent \"" + content + "\"", win);
    }
}
