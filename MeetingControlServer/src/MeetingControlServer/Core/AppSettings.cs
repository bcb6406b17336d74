using System;
using MeetingControl.Settings;

namespace MeetingControlServer.Core
{
    /// <summary>
    /// The settings the server reads and saves.
    /// </summary>
    public static class AppSettings
    {
        private const string Group = "MeetingControlServer";

        /// <summary>
        /// A new id on every start until the first one is saved.
        /// </summary>
        public static readonly SettingEntryString DeviceId = new SettingEntryString(Group, "DeviceId", Guid.NewGuid().ToString());
        public static readonly SettingEntryString RecordingFolderPath = new SettingEntryString(Group, "RecordingFolderPath", "");
        public static readonly SettingEntryString ScreenshotFolderPath = new SettingEntryString(Group, "ScreenshotFolderPath", "");
        public static readonly SettingEntryBool RunProgramAtStartup = new SettingEntryBool(Group, "RunProgramAtStartup", false);

        /// <summary>
        /// JSON object of the port used for each address.
        /// </summary>
        public static readonly SettingEntryString AddressPortList = new SettingEntryString(Group, "AddressPortList", "");

        public static readonly SettingEntryBase[] AllSettings =
        {
            DeviceId, RecordingFolderPath, ScreenshotFolderPath, RunProgramAtStartup, AddressPortList
        };
    }
}
