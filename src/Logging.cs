/*
 * Sends each message to ApplicationBridge.Log as a numeric level plus the caller's member, file
 * and line, which the compiler fills in through the caller-info attributes. Exceptions are logged
 * at error level, then handed to HockeyApp on an async path that the caller does not wait for.
 */
namespace Desktop {
  using System;
  using System.Runtime.CompilerServices;

  internal class Logging {
    public class NonFatalException : Exception {
      public NonFatalException(Exception inner) : base(null, inner) {
      }
    }

    public enum Level {
      Data, Info, Warn, Error
    }

    // Log Levels: 0 = Data, 1 = Info, 2 = Warn, 3 = Error, 4 = No Commit

    public static void Info(string message, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      ApplicationBridge.Log((int)Level.Info, filePath, lineNumber, functionName, message);
    }

    public static void Warn(string message, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      ApplicationBridge.Log((int)Level.Warn, filePath, lineNumber, functionName, message);
    }

    public static void Error(string message, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      ApplicationBridge.Log((int)Level.Error, filePath, lineNumber, functionName, message);
    }

    public static void Data(string message, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      ApplicationBridge.Log((int)Level.Data, filePath, lineNumber, functionName, message);
    }

    public static void NoCommit(string message, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      // No Commit has no Level member, so its value 4 is passed as a literal.
      ApplicationBridge.Log(4, filePath, lineNumber, functionName, message);
    }

    /// <summary>
    /// Overload choice uses the argument's static type: a NonFatalException typed as Exception
    /// binds here and gets wrapped a second time.
    /// </summary>
    public static void Exception(Exception e, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      // Wrap non-fatal exception
      e = new NonFatalException(e);

      ApplicationBridge.Log((int)Level.Error, filePath, lineNumber, functionName, "Exception: " + e);

      ReportExceptionAsync(e);
    }

    public static void Exception(NonFatalException e, [CallerMemberName]string functionName = "", [CallerFilePath]string filePath = "", [CallerLineNumber]int lineNumber = 0) {
      ApplicationBridge.Log((int)Level.Error, filePath, lineNumber, functionName, "Exception: " + e);

      ReportExceptionAsync(e);
    }

    /// <summary>
    /// Being async void, this returns to the logging call at its first await, and no caller can
    /// observe its completion or failure.
    /// </summary>
    static async void ReportExceptionAsync(Exception e) {
      try {
        // The exception is handed to the client first and then SendCrashesAsync runs, so one call
        // both records and sends.
        await ((HockeyApp.Internal.IHockeyClientInternal)HockeyApp.HockeyClient.Current).HandleExceptionAsync(e);
        await HockeyApp.HockeyClient.Current.SendCrashesAsync(true);
      }
      catch (Exception) {
        // A failure in either await is logged here rather than rethrown.
        Error("Could not report exception to HockeyApp.");
      }
    }
  }
}
