/*
 * Declares the crash-reporting and telemetry operations the server uses: set-up with an app token,
 * starting the service, logging events and handled exceptions with optional string data, and
 * recording user and device details.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MeetingControlServer.Services.Interfaces
{
    public interface ICrashReportService
    {
        void Initialize(string AppToken);

        bool StartService();

        bool LogEvent(string Event, IDictionary<string, string> Data = null);
        bool LogHandledException(Exception Exception, IDictionary<string, string> Data = null);
        bool SetUserInfo(string UserName);
        bool SetDeviceInfo(string InstalledCC, string MeetingControlVersion);

        void ReportCrash(AssemblyName meetingControlAppName, Version assemblyVersion);
        void CopyReportsToTemp();
        void TrackEvent(string name);
    }
}
