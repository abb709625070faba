/*
 * Writes styled, timed milestone lines to the browser console through a JS interop console.log
 * call, with each instance's color and indent drawn from static counters. Start fixes this
 * instance's style and indent, logs the opening milestone and restarts the stopwatch. Each
 * LogAndRestart logs the time spent on the prior milestone and begins the next. LogAndStop logs
 * the last time, stops the watch and gives back one indent level.
 */
using SerratedSharp.JSInteropHelpers;
using System.Diagnostics;

namespace MtgCardKeeper.BrowserWasm;

// This class supports timing of an overall operation using Stopwatch, which will be
// restarted between milestones in order to log intermediate times along the way.
// It also helps with colorizing and indenting logging in the browser console, so that
// overlapping/simultaneous logging can be distinguished with color and tracked with indenting.
public class StopWatchLogger
{
    /// <summary>
    /// Shared by every instance: each Start copies the current values and then bumps both, so
    /// loggers started later get the next hue and a deeper indent; only indentIndex is decremented
    /// again, in LogAndStop.
    /// </summary>
    private static int styleCycleIndex = 0;
    private static int indentIndex = 0;
    private int currentCycleIndex;
    private int currentIndentIndex;

    public Stopwatch Stopwatch { get; } = new();

    private static void ConsoleLog(params string[] msgs) => GlobalJS.Console.Log(msgs);

    private string contextPrefix { get; set; }
    private string priorMilestone { get; set; }
    /// <summary>
    /// Steps the hue by 55 degrees per started logger and wraps at 360, so cycle index 7 gives 385
    /// % 360 = 25 degrees.
    /// </summary>
    private int hueAngle => (currentCycleIndex * 55) % 360;
    private string cssColor => $"hsl({hueAngle}deg 100% 70%)";
    private string cssTimingColor => $"hsl({hueAngle}deg 100% 90%)";
    private string cssBackgroundColor => $"hsl({hueAngle}deg 50% 10%)";
    /// <summary>
    /// Field width used to right-align the prefix; indent index 2 gives 15 + 10 = 25 characters.
    /// </summary>
    private int indentation => (15 + (currentIndentIndex * 5));

    private bool isStarted = false;

    private string priorMilestoneFormatted => !string.IsNullOrWhiteSpace(priorMilestone) ? priorMilestone + " DONE. " : "";
    private string contextPrefixFormatted => !string.IsNullOrWhiteSpace(contextPrefix) ? contextPrefix + " | " : "";
    private string nextMilestoneFormatted(string milestone) =>
        !string.IsNullOrWhiteSpace(milestone) ?
            " | " + "BEGIN " + milestone + "..." :
                " |";

    public void Start(string contextPrefix = null, string startMilestone = null)
    {
        currentCycleIndex = styleCycleIndex;
        currentIndentIndex = indentIndex;

        styleCycleIndex += 1;
        indentIndex += 1;

        if (isStarted) Console.WriteLine("Start called when already started.");
        isStarted = true;
        priorMilestone = startMilestone;
        this.contextPrefix = contextPrefix;
        // Each %c in the text makes the console apply the next argument as CSS to the text that
        // follows it.
        ConsoleLog
        (
            string.Format("%c{0," + indentation + "}", contextPrefixFormatted) + $"{string.Empty,45}" + $"{nextMilestoneFormatted(startMilestone) ?? string.Empty,-45}",
            "background: " + cssBackgroundColor + "; color: " + cssColor
        );
        Stopwatch.Restart();
    }
    public void LogAndRestart(string milestone = null)
    {
        if (!isStarted) Console.WriteLine("Restart called when already not started.");

        // The elapsed time sits inside its own %c pair, so it shows bold in the lighter timing
        // color before the base style resumes.
        ConsoleLog
        (
            string.Format("%c{0," + indentation + "}", contextPrefixFormatted) + $"{priorMilestoneFormatted + $"(%c{this.Stopwatch.Elapsed.TotalSeconds:0.00}s%c)",49}" + $"{nextMilestoneFormatted(milestone) ?? string.Empty,-45}",
            $"background: {cssBackgroundColor}; color: {cssColor}",
            $"background: {cssBackgroundColor}; color: {cssTimingColor}; font-weight:bold",
            $"background: {cssBackgroundColor}; color: {cssColor}"
        );
        this.Stopwatch.Restart();
        priorMilestone = milestone;
    }
    public void LogAndStop()
    {
        ConsoleLog
        (
            string.Format("%c{0," + indentation + "}", contextPrefixFormatted) + $"{priorMilestoneFormatted + $"(%c{this.Stopwatch.Elapsed.TotalSeconds:0.00}s%c)",49}" + $"{nextMilestoneFormatted(null) ?? string.Empty,-45}",
            $"background: {cssBackgroundColor}; color: {cssColor}",
            $"background: {cssBackgroundColor}; color: {cssTimingColor}; font-weight:bold",
            $"background: {cssBackgroundColor}; color: {cssColor}"
        );
        this.Stopwatch.Stop();
        indentIndex -= 1;

        if (!isStarted) Console.WriteLine("Stop called when already stopped.");
        isStarted = false;
    }
}
