/*
 * Sends app analytics to App Center: a static Initialize starts the SDK with Analytics and Crashes
 * once per process, and the instance tracking methods turn page views and events into App Center
 * events with string properties. Tracking calls made before Initialize returns are dropped
 * silently, so Initialize must run first.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using System.Collections.Generic;

namespace MeetingControlServer.Services
{
    public class AppCenterAnalyticsService : MeetingControl.Services.IAnalyticsService
    {
        /// <summary>
        /// Shared by all instances, and set only after App Center has started, so a start that
        /// throws leaves tracking off.
        /// </summary>
        private static bool _isInitialized;
        public const string TrackingId_Windows = "<app-center-app-secret>";

        public AppCenterAnalyticsService()
        {

        }
        public static void Initialize()
        {
            if (_isInitialized)
                return;

            // App Center takes a platform-prefixed secret, here under the UWP key.
            string appSecret = $"uwp={TrackingId_Windows}";
            AppCenter.Start(appSecret, typeof(Analytics), typeof(Crashes));
            Analytics.SetEnabledAsync(true);
            Crashes.SetEnabledAsync(true);
            Crashes.SendingErrorReport += (sender, e) => { };
            Crashes.SentErrorReport += (sender, e) => { };
            Crashes.FailedToSendErrorReport += (sender, e) => { };
            _isInitialized = true;
        }

        public void Track_App_Page(string pageNameToTrack)
        {
            if (!_isInitialized)
                return;
            // The method name is both the event name and the property key, so all page views group
            // under one event; page "Home" gives event Track_App_Page with {Track_App_Page: Home}.
            Analytics.TrackEvent(nameof(Track_App_Page), new Dictionary<string, string>
                {
                    { nameof(Track_App_Page), pageNameToTrack }
                });
        }

        public void Track_App_Event(string category, string action, string label)
        {
            if (!_isInitialized)
                return;

            // The action becomes the event name, while category, action and label also go along as
            // properties keyed by their parameter names.
            Analytics.TrackEvent(action, new Dictionary<string, string>
                {
                    { nameof(category), category },
                    { nameof(action), action },
                    { nameof(label), label }
                });
        }
        public void Track_App_Exception(string exceptionMessageToTrack, bool isFatalException)
        {
        }
    }
}
