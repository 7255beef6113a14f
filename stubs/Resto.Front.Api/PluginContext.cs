// Stand-in for the POS host's plug-in API, which no registry serves and which is not rebuilt:
// only the host's plug-in log, writing each call to standard output as one line with its level.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly PluginLog Log = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("error: " + message + " " + exception);
        }

        public void Error(string message)
        {
            Console.WriteLine("error: " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("info: " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("warn: " + message);
        }
    }
}
