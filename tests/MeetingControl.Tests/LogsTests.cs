/*
 * Checks which Logs calls reach analytics when the level is Error. Warnings and info are dropped.
 * An error is tracked as an event plus a non-fatal exception, and a fatal as an event plus a fatal
 * exception. RecordingAnalytics, installed through AnalyticsConnect.Initialize, records each call
 * as a string.
 */
using System.Collections.Generic;
using MeetingControl.Helpers;
using MeetingControl.Services;
using Xunit;

namespace MeetingControl.Tests
{
    public class LogsTests
    {
        private class RecordingAnalytics : IAnalyticsService
        {
            public readonly List<string> Calls = new List<string>();
            public void Track_App_Page(string page) => Calls.Add("page " + page);
            public void Track_App_Event(string category, string action, string label) => Calls.Add($"event {category}|{action}|{label}");
            public void Track_App_Exception(string message, bool isFatal) => Calls.Add($"exception {message}|{isFatal}");
        }

        [Fact]
        public void Errors_and_fatals_are_tracked_and_the_level_filters_the_rest()
        {
            var analytics = new RecordingAnalytics();
            AnalyticsConnect.Initialize(analytics);
            var previous = Logs.LogLevel;
            try
            {
                Logs.LogLevel = LogLevel.Error;
                Logs.Warning("dropped");
                Logs.Info("Label", "Key", "dropped");
                Logs.Error("disk full");
                Logs.Fatal("Startup", "Init", "crashed");
            }
            finally
            {
                // The level is static, so it is put back even if a call throws, and the other
                // tests keep their level.
                Logs.LogLevel = previous;
            }

            // The one-argument Error becomes category disk full, action Logs and label
            // Error_Event; the three-part Fatal passes its parts through, and its exception
            // carries only Startup.
            Assert.Equal(new[]
            {
                "event disk full|Logs|Error_Event",
                "exception disk full|False",
                "event Startup|Init|crashed",
                "exception Startup|True",
            }, analytics.Calls);
        }
    }
}
