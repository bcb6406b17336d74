namespace MeetingControlServer.MeetingAppServices
{
    /// <summary>
    /// Names of the supported meeting apps, as reported to the phone.
    /// </summary>
    public static class AppKeys
    {
        public const string Teams = "Teams";
        public const string Skype = "Skype";
    }
}
