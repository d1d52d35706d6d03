/*
 * Stand-in for the HockeySDK.WPF and HockeySDK.Core packages, which the NuGet registry here does
 * not serve, and for HockeyApp's crash server: the client keeps each handled exception as a
 * pending crash report, and sending writes the pending reports to standard output.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using HockeyApp.Internal;

namespace HockeyApp.Internal
{
    public interface IHockeyClientInternal
    {
        Task HandleExceptionAsync(Exception exception);
    }
}

namespace HockeyApp
{
    public class HockeyClient : IHockeyClientInternal
    {
        private readonly List<Exception> pendingCrashes = new List<Exception>();

        public static HockeyClient Current { get; } = new HockeyClient();

        public Task HandleExceptionAsync(Exception exception)
        {
            if (exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }
            pendingCrashes.Add(exception);
            return Task.CompletedTask;
        }

        public Task<bool> SendCrashesAsync(bool sendAutomatically)
        {
            foreach (Exception crash in pendingCrashes)
            {
                Console.WriteLine("HockeyApp crash report sent: " + crash);
            }
            bool sent = pendingCrashes.Count > 0;
            pendingCrashes.Clear();
            return Task.FromResult(sent);
        }
    }
}
