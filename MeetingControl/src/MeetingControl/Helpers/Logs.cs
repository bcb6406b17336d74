/*
 * A static logger that filters entries against one global level, writes timed lines to Trace when
 * UseLogTime is on, and forwards each entry that passes the filter to AnalyticsConnect.
 * Single-string calls go through Logic, which picks an event label from the level, while
 * three-string calls go through LogDetailed; both end in AnalyticsLogic and then
 * AnalyticsReportLogic. TaskStart and TaskComplted share taskStartTimes to time named tasks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MeetingControl.Services;

namespace MeetingControl.Helpers
{
    public static class Logs
    {
        public const string APP = "Application";
        public const string EVENT = "Event";
        public const string WARNING_EVENT = "Warning_Event";
        public const string ERROR_EVENT = "Error_Event";
        public const string FATAL_EVENT = "Fatal_Event";

        private static bool useTime;

        public static bool UseLogTime { get => useTime; set => useTime = value; }

        private static LogLevel  level;
        public static LogLevel LogLevel { get => level; set => level = value; }

        /// <summary>
        /// Holds the last start or completion time for each task name; TaskComplted measures from
        /// this value and then resets it, so repeated completions give lap times.
        /// </summary>
        internal static Dictionary<string, DateTime> taskStartTimes = new Dictionary<string, DateTime>();
        /// <summary>
        /// By default every level passes the filter, elapsed time counts from type initialisation,
        /// and nothing is written to Trace.
        /// </summary>
        static Logs()
        { 
            LogLevel = LogLevel.All;
            StartTime = DateTime.Now;
            UseLogTime = false;
        }

        internal static DateTime StartTime { get; set; }

        public static void Debug(string item) => Logic(item, LogLevel.Debug);

        public static void Debug(string label, string key, string value) => LogDetailed(label, key, value, LogLevel.Debug );

        public static void Warning(string item) => Logic(item, LogLevel.Warning );

        public static void Warning(string label, string key, string value) => LogDetailed(label, key, value, LogLevel.Warning);

        public static void Error(string item) => Logic(item, LogLevel.Error);

        public static void Error(string label, string key, string value) => LogDetailed(label, key, value, LogLevel.Error);

        public static void Info(string item) => Logic(item, LogLevel.Info);

        public static void Info(string label, string key, string value) => LogDetailed(label, key, value, LogLevel.Info);

        public static void Fatal(string item) => Logic(item, LogLevel.Fatal);

        public static void Fatal(string label, string key, string value) => LogDetailed(label, key, value, LogLevel.Fatal);

        public static void TaskStart( string task)
        {
            // Overwrites any earlier start time recorded under the same name.
            taskStartTimes[task] = DateTime.Now;
            Logic(task, LogLevel.Task);
        }

        public static void TaskComplted(string task)
        {
            var message = task + " - Task Completed : ";
            // Without a prior entry no duration is added, and the current time is stored so that a
            // later completion can measure from it.
            if (taskStartTimes.ContainsKey(task))
            {
                var now = DateTime.Now;
                var t = taskStartTimes[task];
                message += " ";
                // Pads the text to 150 characters so that durations line up in one column.
                message = message.PadRight(150);
                message += ElapsedText(t, now) + Environment.NewLine;
                taskStartTimes[task] = now;
            }
            else
            {
                taskStartTimes.Add(task, DateTime.Now);
            }
            Logic(message, LogLevel.Task);
        }

        /// <summary>
        /// Uses the invariant "c" TimeSpan format; for example, 90.5 seconds gives
        /// 00:01:30.5000000.
        /// </summary>
        internal static string ElapsedText(DateTime start, DateTime end) => end.Subtract(start).ToString("c");

        internal static void LogDetailed(string label, string key, string value, LogLevel level) => AnalyticsLogic(label, key, value, level);

        private static void Logic(string item, LogLevel level)
        {
            // Only Fatal, Warning and Error get their own labels, and Debug, Info and Task all use
            // EVENT; the item becomes the label and the key is always "Logs".
            var label = level == LogLevel.Fatal ? FATAL_EVENT : level == LogLevel.Warning ? WARNING_EVENT: level == LogLevel.Error? ERROR_EVENT:  EVENT;
            AnalyticsLogic(item, "Logs", label, level);
        }

        private static void AnalyticsLogic(string label, string key, string value, LogLevel level)
        {
            // The entry is dropped when the configured level is numerically lower: with LogLevel
            // Warning (8), a Debug (32) entry is skipped but an Error (4) entry is kept, and None
            // (1) drops everything.
            if (LogLevel < level)
                return;

            string log = string.Empty;
            if (UseLogTime)
            {
                string relativeTime = ElapsedText(StartTime, DateTime.Now) + " ";
                // Resetting here makes each timestamp the gap since the previous timed entry
                // rather than since start.
                StartTime = DateTime.Now;  //refresh 
                log += relativeTime;

                string message = "[" + label + ", " + key + ", " + value;

                if (level == LogLevel.Warning)
                    log = log + " W " + message;
                else if (level == LogLevel.Error)
                    log = log + " E " + message;
                else if (level == LogLevel.Task)
                    log = log + " T " + message;
                else if (level == LogLevel.Fatal)
                    log = log + " F " + message;
                else
                    log = log + " " + message;

                // Trace output happens only when UseLogTime is true; the analytics reporting below
                // runs either way.
                Trace.WriteLine(log);
            }

            AnalyticsReportLogic(label, key, value, level);
        }

        /// <summary>
        /// Every listed level sends an app event, and Error and Fatal also send an exception,
        /// marked non-fatal and fatal respectively; an entry at All or None, reachable only through
        /// LogDetailed, sends nothing.
        /// </summary>
        private static void AnalyticsReportLogic(string label, string key, string value, LogLevel level)
        {
            if(level == LogLevel.Debug)
                AnalyticsConnect.Track_App_Event(label, key, value);
            else
            if (level == LogLevel.Info || level == LogLevel.Warning || level == LogLevel.Task )
                AnalyticsConnect.Track_App_Event(label, key, value);
            else
            if (level == LogLevel.Error)
            {
                AnalyticsConnect.Track_App_Event(label, key, value);
                AnalyticsConnect.Track_App_Exception(label, false);
            }
            else
            if (level == LogLevel.Fatal)
            {
                AnalyticsConnect.Track_App_Event(label, key, value);
                AnalyticsConnect.Track_App_Exception(label, true);
            }
        }
    }

}
