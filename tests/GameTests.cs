/*
 * Runs Program.Main with scripted console input and checks the captured output against a regular
 * expression. The match is a search, so a pattern is tied to the start or end of the output only
 * where it has ^ or $.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    /// <summary>
    /// A full run of misses, used to finish a game and reach the end screen.
    /// </summary>
    const string TenMisses = "miss\nmiss\nmiss\nmiss\nmiss\nmiss\nmiss\nmiss\nmiss\nmiss\n";

    [Theory]
    [InlineData("Play\nChange\nBegin\nShowScene", "^sound on\nhomenagem shown\nbackground black\nmain shown\nsound on\nrandom position True\nkeeper level 0.5\n$")]
    [InlineData("ShowScene\nEnableWall true\nDisableRandomPos", "0.5\nwall kick True\nrandom position False\n$")]
    [InlineData("ShowScene\ngoal\ngoal\nNewLevel\nmiss\nNewLevel", "0.5\nGoals: 2\nball 9 red\nKicker [12]\nGoals: 2\n$")]
    [InlineData("ShowScene\ngoal\ngoal\ngoal\n" + TenMisses + "miss\nRestart\ngoal\n" + TenMisses,
        "ball 0 red\nsound off\nendScreen shown\n\\(an ad\\)\nGoals: 3\nRecord: 3\ncontrolers hidden\ncanvasControl hidden\ncore hidden\nrestart\nsound on\n(.*\n)*Goals: 1\nRecord: 3\n")]
    public void PlaysTheJob(string input, string expected)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        // In the fourth case, (.*\n)* skips whatever the restart prints before the new score
        // lines.
        Assert.Matches(expected, output.ToString());
    }
}
