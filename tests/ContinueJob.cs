/*
 * Plays level normal1 with wrong answers until game over, once with an HTTP listener at the page
 * the game checks for being online and once without. It then checks which continue objects the
 * gameover panel shows.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Xunit;

// Job 16 of JOBS.md: continuing after game over when the game is online.
public class ContinueJob : Player
{
    /// <summary>
    /// Only the a answers are right, so each b click is a wrong answer; wait 40 is 400 frames.
    /// </summary>
    static readonly string[] loseAndWatch = { "click q1b", "wait 1.1", "click q2b", "wait 30", "show", "wait 0.1", "show", "wait 0.1", "show", "click adready", "show", "wait 40", "show", "click revive", "show" };

    [Fact]
    public void Online_a_rewarded_ad_revives_forty_seconds_after_it_is_watched()
    {
        using var server = new HttpListener();
        server.Prefixes.Add(onlinePage);
        server.Start();
        // The listener answers a single request with the index.html copied beside the tests, and
        // must have done so by the time play ends.
        var served = Task.Run(async () =>
        {
            var context = await server.GetContextAsync();
            await context.Response.OutputStream.WriteAsync(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "index.html")));
            context.Response.Close();
        });
        var screens = Screens("normal1", loseAndWatch);
        Assert.True(served.IsCompletedSuccessfully);
        Assert.DoesNotContain("watchad", screens[0]);
        Assert.Contains("  watchad\n  rerecover", screens[1]);
        Assert.Contains("  watchad\n    adready: button on", screens[2]);
        Assert.EndsWith("Unity Ads: ad shown\n", screens[2]);
        Assert.DoesNotContain("watchad", screens[3]);
        Assert.DoesNotContain("revive", screens[3]);
        Assert.Contains("revive: button on", screens[4]);
        Assert.Contains("lives: fill 1", screens[5]);
        Assert.DoesNotContain("gameover", screens[5]);
    }

    [Fact]
    public void Offline_there_is_no_ad_to_watch()
    {
        // No listener runs here, so the page cannot be fetched and watchad never shows.
        var output = Play("normal1", loseAndWatch);
        Assert.Contains("gameover", output);
        Assert.DoesNotContain("watchad", output);
    }
}
