using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

/// <summary>
/// Plays a typed session in the game's start, in a process of its own so that the scripts' static
/// state starts anew, and returns what it printed.
/// </summary>
static class Session
{
    public static readonly string[] ToSelection = { "wait 10", "play" };

    /// <summary>
    /// What was printed at the start, then for each command, in order.
    /// </summary>
    public static string[] Play(params string[] commands)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Example.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using Process game = Process.Start(start);
        game.StandardInput.Write(string.Join("\n", commands) + "\n");
        game.StandardInput.Close();
        string printed = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        return printed.Split("\n> ");
    }

    public static string Last(params string[] commands)
    {
        return Play(commands).Last();
    }

    /// <summary>
    /// The commands that start a race with the given choices made in the selection scene.
    /// </summary>
    public static string[] ToRace(params string[] choices)
    {
        return ToSelection.Concat(choices).Append("wait 5").ToArray();
    }

    public static string[] Active(string printed)
    {
        return printed.Split('\n').Last(line => line.StartsWith("active: ")).Substring(8).Split(", ");
    }
}
