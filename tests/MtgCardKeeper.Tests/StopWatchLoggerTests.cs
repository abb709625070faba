/*
 * Captures Console output while an outer StopWatchLogger and a nested one log milestones, then
 * checks the format of the five lines written. Each line starts with %c, the outer logger indents
 * 8 spaces and the inner 12, and elapsed seconds appear with two decimals between %c markers next
 * to BEGIN/DONE labels. The "Console" collection turns off parallel runs because Console.SetOut
 * redirects output for the whole process.
 */
using MtgCardKeeper.BrowserWasm;
using Xunit;

namespace MtgCardKeeper.Tests;

[CollectionDefinition("Console", DisableParallelization = true)]
public class ConsoleCollection;

[Collection("Console")]
public class StopWatchLoggerTests
{
    [Fact]
    public void Milestones_are_logged_with_context_times_and_nested_indentation()
    {
        var output = new StringWriter();
        var original = Console.Out;
        Console.SetOut(output);
        try
        {
            var outer = new StopWatchLogger();
            outer.Start("Load", "cards");
            var inner = new StopWatchLogger();
            inner.Start("Index");
            inner.LogAndStop();
            outer.LogAndRestart("index");
            outer.LogAndStop();
        }
        finally
        {
            // Restoring the console inside finally keeps later tests writing to the real console
            // even if a logger call throws.
            Console.SetOut(original);
        }

        var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(5, lines.Length);
        Assert.StartsWith("%c" + new string(' ', 8) + "Load | ", lines[0]);
        Assert.Contains("| BEGIN cards...", lines[0]);
        Assert.StartsWith("%c" + new string(' ', 12) + "Index | ", lines[1]);
        Assert.Matches(@"^%c {12}Index \| +\(%c\d+\.\d\ds%c\) \|", lines[2]);
        Assert.Matches(@"^%c {8}Load \| +cards DONE\. \(%c\d+\.\d\ds%c\) \| BEGIN index\.\.\.", lines[3]);
        // The last outer line ends with a CSS background style, which is the argument that the %c
        // markers consume.
        Assert.Matches(@"^%c {8}Load \| +index DONE\. \(%c\d+\.\d\ds%c\) \| +background: hsl\(0deg 50% 10%\)", lines[4]);
    }
}
