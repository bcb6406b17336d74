/*
 * Base for the platform layer behind IPlatformUtil. When an instance is created it builds one
 * deserializer and one each of the microphone, speaker, webcam and screen recorder services, and
 * hands the same objects out through get-only properties. Every window, process, screen, network
 * and start-up operation is left abstract for a platform subclass.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using MeetingControlInterface;
using MeetingControlServer.Helpers;
using MeetingControlServer.OS;
using MeetingControlServer.Services.Impl;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlServer.Core
{
    /// <summary>
    /// Holds one instance of each device service and the property store; the platform supplies
    /// the rest.
    /// </summary>
    public abstract class PlatformUtilBase : IPlatformUtil
    {
        /// <summary>
        /// Property initializers run once per instance, so each getter returns the same object for
        /// that instance's lifetime.
        /// </summary>
        public IDeserializer Deserializer { get; } = new XFormsDeserializer();
        public IMicrophoneService MicrophoneService { get; } = new WindowsMicrophoneService();
        public ISpeakerService SpeakerService { get; } = new WindowsSpeakerService();
        public IWebCamService WebCamService { get; } = new WindowsWebCamService();
        /// <summary>
        /// ScreenRecorderService keeps the running FFmpeg process in its own fields, so its
        /// recording state lives in this one object.
        /// </summary>
        public IScreenRecorderService ScreenRecorderService { get; } = new ScreenRecorderService();

        public abstract void SetFocusToWindow(IntPtr hWnd);
        public abstract string GetDeviceType();
        public abstract string GetComputerName();
        public abstract IEnumerable<string> GetPhysicalIPAdresses();
        /// <summary>
        /// ScreenRecorderService.StopRecording calls this first and catches any exception it
        /// throws. If the process is still running afterwards, it writes "q" to it or kills it.
        /// </summary>
        public abstract bool StopProcessWithCtrlC(Process process);
        public abstract string GetDrivePathForData();
        public abstract Rectangle GetPrimaryScreenBounds();
        public abstract Rectangle GetScaledScreenBounds(Rectangle bounds);
        public abstract bool EnableProgramAtStartup(bool enable);
        public abstract bool IsPortAvailable(string ipAddress, int port);
    }
}
