// Stand-in for the POS host's plugin API, holding only what this library calls.
// Its log writes each entry to the console as one line: the level, the message, then any exception.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
        public void Error(string message) => Console.WriteLine("ERROR " + message);
        public void Info(string message) => Console.WriteLine("INFO " + message);
        public void Warn(string message) => Console.WriteLine("WARN " + message);
    }
}
