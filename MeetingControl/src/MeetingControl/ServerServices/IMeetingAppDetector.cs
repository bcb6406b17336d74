/*
 * Declares a single method that detects a running meeting app and returns a MeetingAppResult.
 */
namespace MeetingControl.ServerServices
{
    public interface IMeetingAppDetector
    {
        MeetingAppResult DetectRunningMeetingApp();
    }
}
