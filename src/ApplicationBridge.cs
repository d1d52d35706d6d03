/*
 * Writes each log entry to standard output as its level's name, the caller's file and line, the
 * calling member and the message.
 */
using System;

namespace Desktop
{
    internal static class ApplicationBridge
    {
        private static readonly string[] LevelNames = { "Data", "Info", "Warn", "Error", "No Commit" };

        public static void Log(int level, string filePath, int lineNumber, string functionName, string message)
        {
            Console.WriteLine("[" + LevelNames[level] + "] " + filePath + ":" + lineNumber + " " + functionName + ": " + message);
        }
    }
}
