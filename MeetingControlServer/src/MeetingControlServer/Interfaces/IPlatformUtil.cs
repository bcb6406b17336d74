/*
 * Contract between the server and its operating system layer: a set of shared device services,
 * plus queries and actions on windows, processes, IP addresses, ports, screen geometry and
 * start-up registration. PlatformUtilBase supplies the service properties and leaves every method
 * to a platform subclass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using MeetingControlServer.Helpers;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlInterface
{
    /// <summary>
    /// What the server needs from the operating system.
    /// </summary>
    public interface IPlatformUtil
    {
        IDeserializer Deserializer { get; }
        IMicrophoneService MicrophoneService { get; }
        ISpeakerService SpeakerService { get; }
        IWebCamService WebCamService { get; }
        IScreenRecorderService ScreenRecorderService { get; }

        void SetFocusToWindow(IntPtr hWnd);
        string GetDeviceType();
        string GetComputerName();
        IEnumerable<string> GetPhysicalIPAdresses();
        /// <summary>
        /// ScreenRecorderService ignores the returned flag and checks Process.HasExited instead.
        /// </summary>
        bool StopProcessWithCtrlC(Process process);
        string GetDrivePathForData();
        Rectangle GetPrimaryScreenBounds();
        Rectangle GetScaledScreenBounds(Rectangle bounds);
        bool EnableProgramAtStartup(bool enable);
        bool IsPortAvailable(string ipAddress, int port);
    }
}
