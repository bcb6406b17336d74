/*
 * Carries one log entry's category, level, action and label as event arguments, alongside the
 * LogLevel enum that the logger filters on.
 */
using System;
using MeetingControl.Helpers;

namespace MeetingControl.Helpers
{
    public class LogEventArgs : EventArgs
    {
        // Events can also have arguments. This one can say at what level the log happened.
        private string _category;
        private string _action;
        private LogLevel _logLevel;
        private string _label;

        public string Category { get => _category; set => _category = value; }
        public string Action { get => _action; set => _action = value; }
        public LogLevel LogLevel { get => _logLevel; set => _logLevel = value; }
        public string Label { get => _label; set => _label = value; }

        public LogEventArgs(string category, LogLevel logLevel, string action, string label)
        {
            this.Category = category;
            this.LogLevel = logLevel;
            this.Action = action;
            this.Label = label;
        }
    }

    /// <summary>
    /// Values rise with verbosity from None (1) to All (128), with Task above Debug; Logs compares
    /// them numerically, so a threshold lets through every level at or below its own value.
    /// </summary>
    [Flags]
    public enum LogLevel
    {
        Task = 64,
        All = 128,
        Debug = 32,
        Info = 16,
        Warning = 8,
        Error = 4,
        Fatal = 2,
        None = 1
    }
}
