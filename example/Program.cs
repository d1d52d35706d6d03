/*
 * Logs at three levels, then logs an exception of its own, which is also sent as a crash report.
 */
using System;

namespace Desktop.Example
{
    internal static class Program
    {
        private static void Main()
        {
            Logging.Info("Client started.");
            Logging.Warn("Update server did not answer, retrying.");
            Logging.Error("Update check failed.");
            Logging.Exception(new InvalidOperationException("Example failure."));
        }
    }
}
