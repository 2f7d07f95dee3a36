// Stand-in for the host's plug-in API, which is not served: only the log members the sink calls.
// Each entry goes to the console as one line of level and text, an error's exception after it.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message) => Console.WriteLine("Error " + message);
        public void Error(string message, Exception exception) => Console.WriteLine("Error " + message + " " + exception);
        public void Info(string message) => Console.WriteLine("Info " + message);
        public void Warn(string message) => Console.WriteLine("Warn " + message);
    }
}
