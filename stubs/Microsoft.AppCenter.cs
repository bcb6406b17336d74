// Stand-in for Microsoft.AppCenter with its Analytics and Crashes services, which are not served
// here. Nothing is sent anywhere: each tracked event is written as one line to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Analytics.Analytics.IsStarted |= services.Contains(typeof(Analytics.Analytics));
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        internal static bool IsStarted;
        private static bool _isEnabled = true;

        public static Task SetEnabledAsync(bool enabled)
        {
            _isEnabled = enabled;
            return Task.FromResult(0);
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!IsStarted || !_isEnabled)
                return;
            var values = properties == null ? "" : string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            Console.WriteLine($"Analytics event: {name} [{values}]");
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static event EventHandler SendingErrorReport;
        public static event EventHandler SentErrorReport;
        public static event EventHandler FailedToSendErrorReport;

        /// <summary>
        /// The flag is ignored in this stub and no error report event is ever raised, unlike App
        /// Center, where it turns crash reporting on or off.
        /// </summary>
        public static Task SetEnabledAsync(bool enabled)
        {
            return Task.FromResult(0);
        }
    }
}
