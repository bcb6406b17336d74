/*
 * Gives static access to one shared analytics service: Initialize stores it, and each Track method
 * passes its arguments on unchanged. Initialize must run before any Track call, because the field
 * starts out null and calling Track first throws.
 */
namespace MeetingControl.Services
{
    public class AnalyticsConnect
    {
        private static IAnalyticsService _analyticsService;

        public static void Initialize(IAnalyticsService service)
        {
            _analyticsService = service; 
        }

        public static void Track_App_Page(string pageNameToTrack)
        {
            _analyticsService.Track_App_Page(pageNameToTrack);
        }

        public static void Track_App_Event(string label, string key, string value)
        {
            _analyticsService.Track_App_Event(label, key, value);
        }

        public static void Track_App_Exception(string exceptionMessageToTrack, bool isFatalException)
        {
            _analyticsService.Track_App_Exception(exceptionMessageToTrack, isFatalException);
        }
    }
}
