/*
 * Checks that the sink, attached through the logger configuration's WriteTo, turns each Serilog
 * event into one host log line rendered with the given format provider and picks the host method
 * by level. The host log writes to the console, so each test captures console output.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    // Logs through the sink as a caller puts it on a logger, and returns the host log's lines.
    static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        var console = Console.Out;
        // Console.Out is swapped for a buffer and restored in finally, even if the write callback
        // throws.
        Console.SetOut(output);
        try
        {
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                write(logger);
        }
        finally { Console.SetOut(console); }
        // RemoveEmptyEntries drops the empty piece after the last newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EveryLevelReachesTheHostLogRenderedWithTheFormatProvider()
    {
        var comma = new NumberFormatInfo { NumberDecimalSeparator = "," };
        var lines = HostLog(comma, logger =>
        {
            foreach (LogEventLevel level in Enum.GetValues(typeof(LogEventLevel)))
                logger.Write(level, "Total {Total}", 12.5);
        });
        // LogEventLevel has six values, Verbose through Fatal, and each gives one line.
        Assert.Equal(6, lines.Length);
        // With a comma as the decimal separator, 12.5 renders as "12,5".
        Assert.All(lines, line => Assert.EndsWith(" Total 12,5", line));
    }

    [Fact]
    public void EventsAreRoutedByLevel()
    {
        var error = new Exception("boom");
        var lines = HostLog(null, logger =>
        {
            logger.Information("info");
            logger.Error(error, "failed");
            logger.Error("error");
            foreach (var level in new[] { LogEventLevel.Verbose, LogEventLevel.Debug, LogEventLevel.Warning, LogEventLevel.Fatal })
                logger.Write(level, error, "other");
        });
        // The expected lines show that Verbose, Debug, Warning and Fatal all become WARN without
        // their exception, while only Error prints the exception text.
        Assert.Equal(new[] { "INFO info", "ERROR failed System.Exception: boom", "ERROR error", "WARN other", "WARN other", "WARN other", "WARN other" }, lines);
    }
}
