/*
 * Pairs a text value with the DateTime it is tagged with.
 */
using System;

namespace MeetingControl.HashExtensions
{
    class TimestampedValue
    {
        public string Text { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
