/*
 * Feeds text to Play.Main through redirected standard input and checks the captured output: either
 * the velocity printed on the last line, or the scene messages printed before the first line's
 * echo.
 */
using System;
using System.IO;
using Xunit;

public class PlayTests
{
    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Play.Main();
        // TrimEnd drops the final newline so that EndsWith can match the last velocity.
        return output.ToString().TrimEnd();
    }

    [Theory]
    [InlineData("A", "(-1.20, 0.00)")]
    [InlineData("D", "(1.20, 0.00)")]
    [InlineData("A D", "(0.00, 0.00)")]
    [InlineData("D\nD\nD\nD\nD\nD", "(5.00, 0.00)")]
    [InlineData("floor Space", "(0.00, 5.00)")]
    [InlineData("Space", "(0.00, 0.00)")]
    [InlineData("wall", "(0.00, -1.20)")]
    [InlineData("floor\n\n", "(0.00, -30.18)")]
    [InlineData("wall\n\n", "(0.00, -31.38)")]
    [InlineData("floor\n\nfloor", "(0.00, -2.00)")]
    public void StepEndsWithVelocity(string input, string velocity)
    {
        Assert.EndsWith(velocity, Run(input));
    }

    [Theory]
    [InlineData("portal1", "loaded scene SunnyRoom\n")]
    [InlineData("portal2", "loaded scene ScreamRoom\nAHAHAHAH\n")]
    [InlineData("first", "loaded scene SunnyRoom\n")]
    [InlineData("second", "loaded scene ScreamRoom\n")]
    public void StepLoadsScene(string input, string output)
    {
        // Appending the echoed input and a colon to the expected text checks that the scene output
        // comes before the first step's line.
        Assert.StartsWith(output + input + ":", Run(input));
    }
}
