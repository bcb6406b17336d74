using System.IO;

namespace MeetingControlServer.StaticHelpers
{
    public static class AppMeta
    {
        /// <summary>
        /// Folder under the common application data that holds the property store and the FFmpeg
        /// editions.
        /// </summary>
        public const string ApplicationFolder = "VeltaVikControl";

        public static readonly string recordingsDefaultSubFolder = Path.Combine("MeetingControl", "Recordings");
        public static readonly string screenshotDefaultSubFolder = Path.Combine("MeetingControl", "Screenshots");

        /// <summary>
        /// The licence text that ships beside each FFmpeg edition; its path names the edition.
        /// </summary>
        public const string AboutLicenseTxtFileName = "License.txt";
    }
}
