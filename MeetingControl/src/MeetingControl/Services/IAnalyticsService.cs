/*
 * Declares a contract for recording page views, categorized events, and exceptions flagged as
 * fatal or not.
 */
namespace MeetingControl.Services
{
    public  interface IAnalyticsService
    {
        void Track_App_Page(string PageNameToTrack);
        void Track_App_Event(string category, string action, string label);
        void Track_App_Exception(string ExceptionMessageToTrack, bool isFatalException);
    }
}
