/*
 * Each test builds a fresh car via Program.Run from per-frame key strings, then checks its final x
 * position or heading to three decimals.
 */
using System;
using System.IO;
using Xunit;

// One class, so that the tests, which share the engine's static input, run one at a time.
public class CarControllerTests
{
    /// <summary>
    /// Equal's third argument, 3, compares both values rounded to three decimal places.
    /// </summary>
    static float X(params string[] frames) => Program.Run(frames).transform.position.x;

    static float Heading(params string[] frames) => Program.Run(frames).transform.eulerAngles.y;

    [Fact]
    public void DriveForwardSpeedsUpAlongMinusXToItsCap()
    {
        Assert.Equal(-0.36, X("W", "W", "W"), 3);
        Assert.Equal(-2.4, X("W", "W", "W", "W", "W", "W", "W"), 3);
    }

    [Fact]
    public void CoastSlowsAndStopsAndStopsReverseAtOnce()
    {
        Assert.Equal(-1.5, X("W", "W", "W", "W", "-", "-"), 3);
        // A third coast frame leaves x at -1.5, so the car is expected to be stopped after two.
        Assert.Equal(-1.5, X("W", "W", "W", "W", "-", "-", "-"), 3);
        Assert.Equal(0.36, X("S", "S", "-", "-"), 3);
    }

    [Fact]
    public void BrakeFirstThenReverseFromZero()
    {
        Assert.Equal(-0.42, X("W", "W", "S", "S"), 3);
        Assert.Equal(-0.18, X("W", "W", "S", "S", "S"), 3);
    }

    [Fact]
    public void SteerTurnsOnlyWhileMoving()
    {
        Assert.Equal(-0.5, Heading("W", "WA"), 3);
        Assert.Equal(0.5, Heading("W", "WD"), 3);
        // Steering keys alone, without W, must leave the heading at zero.
        Assert.Equal(0, Heading("A", "D"), 3);
    }

    [Fact]
    public void ResetLoadsSceneZarin()
    {
        var output = new StringWriter();
        // Redirecting the console captures what the car prints, including the scene-load message.
        Console.SetOut(output);
        Program.Run("R");
        Assert.Contains("load scene zarin", output.ToString());
    }
}
