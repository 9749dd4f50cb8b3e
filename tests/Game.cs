using System;
using System.Diagnostics;
using System.IO;

/// <summary>Runs the built start with a fresh prefs file and typed commands, as a user would.</summary>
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
        process.ErrorDataReceived += (s, e) => { };
        process.BeginErrorReadLine();
        process.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    public static string NewPrefs()
    {
        return Path.Combine(Path.GetTempPath(), "doggame-" + Guid.NewGuid().ToString("N") + ".json");
    }
}
