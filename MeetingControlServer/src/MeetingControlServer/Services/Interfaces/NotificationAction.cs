/*
 * Holds a notification action's colour, icon and name strings, plus a Click event for subscribers.
 */
using System;

namespace MeetingControlServer.Services.Interfaces
{
    public class NotificationAction
    {
        public event Action Click;

        public string Color { get; set; }
        public string Icon { get; set; }
        public string Name { get; set; }
    }
}
