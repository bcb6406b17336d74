/*
 * Holds a server's device id, IP address and port, with its major and minor message format
 * versions.
 */
using System;

namespace MeetingControl.Models
{
    public class ServerConnection
    {
        public String DeviceId { get; set; }
        public String IpAddress { get; set; }
        public int Port { get; set; }
        public MessageFormatMajorVersions MajorVersion { get; set; }
        public MessageFormatMinorVersions MinorVersion { get; set; }
    }
}
