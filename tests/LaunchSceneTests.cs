/*
 * Runs Program.Main with a given screen size and captures its console output as lines. The tests
 * check the printed frame timeline, the fitted panel and top bar transforms for two screen shapes,
 * and the ad event lines.
 */
using System;
using System.IO;
using Xunit;

public class LaunchSceneTests
{
    static string[] Play(string width, string height)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main([width, height]);
        // Splitting on Environment.NewLine makes each Contains check match one whole printed line.
        return output.ToString().Split(Environment.NewLine);
    }

    [Fact]
    public void ShowsLogoThenNoticeThenLoadsNextScene()
    {
        var lines = Play("1125", "2436");
        Assert.Contains("2s: logo True, notice False, scene Launch", lines);
        Assert.Contains("2.5s: logo False, notice True, scene Launch", lines);
        Assert.Contains("5.5s: logo False, notice True, scene Launch", lines);
        // RunFrame activates a queued load only at the start of the next frame, so a load
        // requested during the 5.5s frame first shows as Game at 6s.
        Assert.Contains("6s: logo False, notice True, scene Game", lines);
    }

    [Theory]
    [InlineData("1125", "2436", "panel (60, 0, 0) scale (0.9, 0.9, 0), top bar (0, 100, 0)")]
    [InlineData("1080", "1920", "panel (0, 0, 0) scale (1, 1, 1), top bar (0, 0, 0)")]
    public void FitsOnlyScreensTwiceAsTallAsWide(string width, string height, string fit)
    {
        Assert.Contains("60 fps, sleep -1, " + fit, Play(width, height));
    }

    [Fact]
    public void RewardedVideoReportsItsEvents()
    {
        var lines = Play("1125", "2436");
        Assert.Contains("Umeng event: ShowAD", lines);
        Assert.Contains("Umeng event: VideoAdRewardSuccess", lines);
    }
}
