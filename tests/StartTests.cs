/*
 * Runs Program.Main end to end on scripted console input, capturing everything it prints, then
 * checks the capture.
 */
using System;
using System.IO;
using Xunit;

/// <summary>The start, fed what a user types.</summary>
public class StartTests : GameTest
{
    [Fact]
    public void ALevelPlayedToItsEndPassesByTime()
    {
        TextReader input = Console.In;
        TextWriter output = Console.Out;
        var printed = new StringWriter();
        // The two waits add up to 61.1 before input ends.
        Console.SetIn(new StringReader("call LevelManager ExecuteStartLevel\nwait 3.1\ncall TutShoot DestroyGameObj\nwait 58\n"));
        Console.SetOut(printed);
        try
        {
            Program.Main();
        }
        finally
        {
            // Restoring in finally keeps later tests on the real console even when Main throws.
            Console.SetIn(input);
            Console.SetOut(output);
        }
        Assert.Contains("level time is up: passed by time", printed.ToString());
    }
}
