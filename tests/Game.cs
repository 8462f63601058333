// Shared by the tests: a game started as `play` starts it, on a fresh data folder.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Game : IDisposable
{
    public readonly string Data = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
    public readonly Host Host;

    public Game(string hostMap = null) { Host = new Host(Data, hostMap); }

    /// <summary>Runs the commands, one a line, and returns what the last one printed.</summary>
    public string Do(params string[] commands)
    {
        string output = "";
        foreach (var c in commands) output = Host.Command(c);
        return output;
    }

    public string Screen => Host.Command("screen");
    public onone Saves => Host.Find<onone>();

    public void Dispose()
    {
        Host.Dispose();
        try { Directory.Delete(Data, true); } catch (IOException) { }
    }
}
