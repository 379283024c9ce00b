/*
 * Drives the host with scripted input, one frame per line, captures everything printed to the
 * console, and compares chosen printed lines with expected text.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class HostTests
{
    static string[] Run(string lines)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Host.Run(new StringReader(lines).ReadLine);
        // The final newline leaves an empty last element, which is why each expected string ends
        // with a bar.
        return output.ToString().Split('\n');
    }

    [Theory]
    [InlineData("Back", "Played Click|")]
    [InlineData("Escape", "Quit|")]
    [InlineData("Leaderboard", "Played Click|Leaderboard YOUR_LEADERBOARD_BEST_PLAYERS_ID|")]
    [InlineData("MuteSoundEffect\nRate\nMuteSoundEffect\nMuteMusic\nMuteMusic", "Played Click|Effects muted|Played Click muted|Opened https://play.google.com/store/apps/details|Played Click muted|Effects unmuted|Played Click|Music muted|Played Click|Music unmuted|")]
    [InlineData("Play", "Played Click|LoadIndicator active: True|Loaded scene Game|")]
    public void ButtonsAndBackKey(string lines, string expected)
    {
        var shown = Run(lines).Where(line => !line.StartsWith("Text") && !line.StartsWith("Instantiated"));
        // Cutting at the first '?' drops a URL's query part.
        Assert.Equal(expected, string.Join("|", shown.Select(line => line.Split('?')[0])));
    }

    [Fact]
    public void PlaySpawnsTwoStagesAndStageAddsOne()
    {
        // For "Instantiated LongObstacle at Vector3 { x = 0.3, y = 4, z = 0 }" the split puts the
        // name at 1, x at 7 and y at 11, since ", " leaves an empty word at 8.
        var obstacles = Run("Play\nStage").Where(line => line.StartsWith("Instantiated")).Select(line => line.Split(' ', ','));
        Assert.Equal("L4 S5 S7 L8 S9 S11 L12 S13 S15", string.Join(" ", obstacles.Select(words => words[1][0] + words[11])));
        Assert.All(obstacles, words => Assert.InRange(Math.Abs(float.Parse(words[7])), 0, words[1][0] == 'L' ? 1 : 2));
    }

    [Fact]
    public void TitleColourGoesAlongTheGradientAndBack()
    {
        // Three empty lines give frames at times 7.5, 15 and 22.5; slicing at 13 drops "Text Color
        // { ".
        var colours = Run("\n\n\n").Where(line => line.StartsWith("Text")).Select(line => line[13..]);
        Assert.Equal("r = 0.5, g = 0, b = 0.5 }|r = 0, g = 0, b = 1 }|r = 0.5, g = 0, b = 0.5 }", string.Join("|", colours));
    }
}
