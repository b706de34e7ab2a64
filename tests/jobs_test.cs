/*
 * Runs the program's entry point on scripted standard input and checks its printed lines: status
 * after each command, help for unknown ones, and ad notices during waits.
 */
using System;
using System.IO;
using UnityEngine.Advertisements;
using Xunit;

// Each test runs the real start on typed lines.
public class jobs_test
{
    const string mii1 = "shown: mii1 button_img1; music: mii_music ", mii2 = "shown: mii2 button_img1; music: mii_music ";

    static string[] run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        typeof(click_audio).Assembly.EntryPoint.Invoke(null, new object[] { null });
        // TrimEnd drops the last newline so the split gives no empty trailing line.
        return output.ToString().TrimEnd().Split('\n');
    }

    [Fact]
    public void mii_swaps_and_plays() =>
        Assert.Equal(new[] { mii2 + "playing", mii2 + "paused", mii1 + "playing" }, run("press\nrelease\npress"));

    [Fact]
    public void mode_flips_sets() => Assert.Equal(new[] {
        "shown: mii1_cursed button_img2; music: mii_music_cursed paused",
        "shown: mii2_cursed button_img2; music: mii_music_cursed playing",
        mii1 + "playing" }, run("mode\npress\nmode"));

    [Fact]
    public void ad_clock()
    {
        var none = mii1 + "paused";
        Advertisement.ready = false;
        Assert.Equal(new[] { none }, run("wait 41"));
        Advertisement.ready = true;
        // Ads fall in the second and fourth waits, from 39 to 41 and 79 to 81 seconds, not in the
        // 38-second one.
        Assert.Equal(new[] { none, "ad shown", none, none, "ad shown", none }, run("wait 39\nwait 2\nwait 38\nwait 2"));
    }

    [Fact]
    public void unknown_lines_change_nothing()
    {
        var help = "commands: press, release, mode, wait SECONDS";
        // Bare wait lacks the space StartsWith needs, so it prints help like jump.
        Assert.Equal(new[] { help, help, mii2 + "playing" }, run("jump\nwait\npress"));
    }
}
