/*
 * Polls the meeting-app services in list order and reports the first whose running client exposes
 * camera or microphone controls.
 */
using System.Collections.Generic;
using MeetingControl.ServerServices;

namespace MeetingControlServer.MeetingAppServices
{
    public class MeetingAppDetector : IMeetingAppDetector
    {
        /// <summary>
        /// Order matters: Teams is tried before Skype, so Teams wins when both are running.
        /// </summary>
        private readonly List<IMeetingAppService> _meetingAppServiceList = new List<IMeetingAppService> { new Teams(), new Skype() };

        public MeetingAppResult DetectRunningMeetingApp()
        {
            foreach (var app in _meetingAppServiceList)
            {
                if (app.GetDeviceState(out var webCame, out var microphone))
                {
                    return new MeetingAppResult(app, app.AppName, webCame, microphone);
                }
            }

            return null;
        }
    }
}
