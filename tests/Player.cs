using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

// Plays the game through the example host as a player would, in a folder of its own, so that
// each test starts with no PlayerPrefs saved.
public abstract class Player : IDisposable
{
    readonly string folder = Directory.CreateTempSubdirectory("quiz").FullName;

    // Where the game asks whether it is online: a loopback port that nothing answers on, unless
    // the test serves a page there.
    protected readonly string onlinePage = "http://127.0.0.1:" + FreePort() + "/";

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    // Starts the game at the scene, types the commands and returns all that it printed.
    protected string Play(string scene, params string[] commands)
    {
        var start = new ProcessStartInfo("dotnet") { WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Example.dll"));
        start.ArgumentList.Add(scene);
        start.Environment["ONLINE_PAGE"] = onlinePage;
        using var game = Process.Start(start);
        game.StandardInput.Write(string.Join("\n", commands) + "\n");
        game.StandardInput.Close();
        var output = game.StandardOutput.ReadToEnd();
        game.WaitForExit();
        Assert.Equal(0, game.ExitCode);
        return output;
    }

    // What each show printed, from the scene's name on.
    protected string[] Screens(string scene, params string[] commands)
    {
        return Play(scene, commands).Split("== ").Skip(1).ToArray();
    }

    static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    // Saved progress, as "key<TAB>int<TAB>value" lines.
    protected void Saved(params string[] prefs)
    {
        File.WriteAllLines(Path.Combine(folder, "PlayerPrefs.txt"), prefs);
    }
}
