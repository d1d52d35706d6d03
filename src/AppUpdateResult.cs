/*
 * Lists the states an app update check can report, both while it runs and after it ends.
 */
using Application;
using MahApps.Metro;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Desktop
{
    public enum AppUpdateResult
    {
        Running,
        UpToDate,
        Success,
        Error,
        Debug
    }
}
