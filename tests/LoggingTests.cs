/*
 * Checks, through standard output, that Logging writes each level's line and that an exception is
 * logged at error level and sent to HockeyApp as a crash report.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Desktop.Tests
{
    public class LoggingTests
    {
        private const string CrashReportSent = "HockeyApp crash report sent: ";

        /// <summary>
        /// The finally block restores the console even if the action throws, but then the exception
        /// propagates and the captured text is not returned.
        /// </summary>
        private static string Capture(Action action)
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(original);
            }
            return output.ToString();
        }

        [Fact]
        public void EachLevelMethodWritesItsLevelCallerAndMessage()
        {
            // RemoveEmptyEntries drops the empty piece after the final newline, so five calls give
            // exactly five lines.
            string[] lines = Capture(() =>
            {
                Logging.Data("one");
                Logging.Info("two");
                Logging.Warn("three");
                Logging.Error("four");
                Logging.NoCommit("five");
            }).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            string[] levels = { "Data", "Info", "Warn", "Error", "No Commit" };
            string[] messages = { "one", "two", "three", "four", "five" };
            Assert.Equal(levels.Length, lines.Length);
            for (int i = 0; i < levels.Length; i++)
            {
                Assert.StartsWith("[" + levels[i] + "] ", lines[i]);
                Assert.Contains("LoggingTests.cs:", lines[i]);
                // The expected member is the test method itself, even though the calls sit inside
                // a lambda.
                Assert.EndsWith(" EachLevelMethodWritesItsLevelCallerAndMessage: " + messages[i], lines[i]);
            }
        }

        [Fact]
        public void PlainExceptionIsWrappedLoggedAndReported()
        {
            InvalidOperationException error = new InvalidOperationException("boom");

            string output = Capture(() => Logging.Exception(error));

            Assert.StartsWith("[Error] ", output);
            // The expected text comes from a fresh wrapper around the same error, so it matches
            // only if the wrapper's text depends on the wrapped exception and not on the instance.
            Assert.Contains("Exception: " + new Logging.NonFatalException(error), output);
            // A nested type's FullName contains '+', which Regex.Escape keeps from acting as a
            // quantifier.
            Assert.Single(Regex.Matches(output, CrashReportSent + Regex.Escape(typeof(Logging.NonFatalException).FullName)));
        }

        [Fact]
        public void NonFatalExceptionIsNotWrappedAgain()
        {
            Logging.NonFatalException error = new Logging.NonFatalException(new InvalidOperationException("boom"));

            string output = Capture(() => Logging.Exception(error));

            Assert.Contains("Exception: " + error, output);
            Assert.Contains(CrashReportSent + error, output);
        }

        [Fact]
        public void FailedReportIsLoggedAsError()
        {
            // The cast makes the call pass a null NonFatalException rather than an untyped null.
            string output = Capture(() => Logging.Exception((Logging.NonFatalException)null));

            Assert.Matches(@"\[Error\] .*: Could not report exception to HockeyApp\.", output);
            Assert.DoesNotContain(CrashReportSent, output);
        }
    }
}
