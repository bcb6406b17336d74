/*
 * Finds a running meeting client by process name and window title, walks its UI Automation tree
 * for camera and microphone buttons, and lets later calls press those buttons. Subclasses supply
 * the process name, the title prefix and the rules that recognise each button and read its state.
 * GetDeviceState must run first: it clears and then refills the cached client, buttons and on/off
 * flags that SwitchWebCam and SwitchMicrophone read, so a switch before a successful scan returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using FlaUI.UIA3;
using FlaUI.Core.AutomationElements;
using MeetingControl.Helpers;
using MeetingControl.ServerServices;
using FlaUI.Core;
using MeetingControlServer.Core;

namespace MeetingControlServer.MeetingAppServices
{
    abstract class MeetingAppServiceBase : IMeetingAppService
    {
        public abstract string AppName { get; }
        protected abstract string ClientProcessName { get; }
        protected abstract string ClientMainWindowsTitleStartWith { get; }
        protected abstract bool GetWebCamState(Button button, out bool? webCame);
        protected abstract bool GetMicrophoneState(Button button, out bool? microphone);

        /// <summary>
        /// Pairs a matched process with its main window handle and, once a scan finds them, the
        /// camera and microphone buttons.
        /// </summary>
        class MeetingClientInfo
        {
            public Process Process { get; private set; }
            public IntPtr MainWindowHandle { get; private set; }
            public Button WebCamBtn { get; private set; }
            public Button MicrophoneBtn { get; private set; }

            public MeetingClientInfo(Process process, IntPtr mainWindowHandle, 
                Button webCamBtn = null, Button microphoneBtn = null)
            {
                this.Process = process;
                this.MainWindowHandle = mainWindowHandle;
                this.WebCamBtn = webCamBtn;
                this.MicrophoneBtn = microphoneBtn;
            }
        }

        private MeetingClientInfo _meetingClientInfo;
        /// <summary>
        /// Null means the state is unknown; the switch methods refuse to act until a scan sets
        /// these.
        /// </summary>
        private bool? _isWebCamOpened = null;
        private bool? _isMicrophoneOpened = null;

        /// <summary>
        /// Throws when no client is cached, so only valid after a successful GetDeviceState.
        /// </summary>
        protected IntPtr HWND => _meetingClientInfo.MainWindowHandle;

        
        /// <summary>
        /// Keeps processes whose name equals ClientProcessName and whose main window title starts
        /// with the prefix, both ignoring case; an empty list means nothing matched.
        /// </summary>
        private List<MeetingClientInfo> GetRunningMeetingClients()
        {
            var processes = Process.GetProcesses();
            List<MeetingClientInfo> meetingClientInfoList = new List<MeetingClientInfo>();

            for (int j = 0; j < processes.Length; j++) {
                var process = processes[j];
                if(!string.Equals(process.ProcessName, ClientProcessName, StringComparison.OrdinalIgnoreCase)) 
                    continue;
                if(!process.MainWindowTitle.StartsWith(ClientMainWindowsTitleStartWith,
                       StringComparison.OrdinalIgnoreCase))
                    continue;

                var info = new MeetingClientInfo(process, process.MainWindowHandle);

                meetingClientInfoList.Add(info);
            }

            return meetingClientInfoList;
        }

        public bool GetDeviceState(out bool? webCame, out bool? microphone)
        {
            // Reset outputs and cached state first so a failed scan leaves nothing stale for the
            // switch methods.
            webCame = null;
            _isWebCamOpened = null;
            microphone = null;
            _isMicrophoneOpened = null;
            _meetingClientInfo = null;

            var clientList  = GetRunningMeetingClients();
            if (clientList == null || clientList.Count == 0)
                return false;

            Button webCamBtn = null;
            Button microphoneBtn = null;
            MeetingClientInfo realMeetingClientInfo = null;
            
            foreach (var info in clientList)
            {
                // Each candidate window is brought to focus, then attached through FlaUI.
                AppBase.Instance.PlatformUtil.SetFocusToWindow(info.MainWindowHandle);
                var app = FlaUI.Core.Application.Attach(info.Process);

                using (var automation = new UIA3Automation())
                {
                    var win = app.GetMainWindow(automation);
                    var allElements = win.FindAllDescendants();

                    for (int i = 0; i < allElements.Length; i++)
                    {
                        var ele = allElements[i];
                        if(ele== null)
                            continue;

                        var button = ele.AsButton();
                        if(button == null)
                            continue;

                        // A Name read that throws is logged and that element skipped.
                        try
                        {
                            if(button.Name == null)
                                continue;
                        }
                        catch (Exception e)
                        {
                            Logs.Error($"{this.GetType().Name}", "GetDeviceState.GetMicrophoneState", e.ToString());
                            continue;
                        }

                        // A button matching the camera rule is not tested as a microphone; later
                        // matches overwrite earlier ones, so the last matching button found wins.
                        if (GetWebCamState(button, out var isWebCamOpened))
                        {
                            realMeetingClientInfo = info;
                            webCamBtn = button;
                            webCame = isWebCamOpened;
                            _isWebCamOpened = isWebCamOpened;
                            continue;
                        }

                        if (GetMicrophoneState(button, out var isMicrophoneOpened))
                        {
                            realMeetingClientInfo = info;
                            microphoneBtn = button;
                            microphone = isMicrophoneOpened;
                            _isMicrophoneOpened = isMicrophoneOpened;
                        }
                    }
                }
                app.Dispose();
            }

            // No button matched in any candidate, so the app counts as not detected.
            if (realMeetingClientInfo == null)
            {
                return false;   
            }

            // Either button may still be null if only one kind was recognised.
            _meetingClientInfo = new MeetingClientInfo(realMeetingClientInfo.Process, realMeetingClientInfo.MainWindowHandle,
                webCamBtn, microphoneBtn);

            return true;
        }

        /// <summary>
        /// Presses the cached camera button only when the cached state differs from the request,
        /// then stores the new state without re-reading the UI; e.g. cached true and value false
        /// presses once and stores false, while value true returns true without pressing.
        /// </summary>
        public bool SwitchWebCam(bool value)
        {
            if(_isWebCamOpened == null)
                return false;

            var info = _meetingClientInfo;
            if (info == null)
                return false;

            var webCamBtn = _meetingClientInfo.WebCamBtn;
            if (webCamBtn == null)
                return false;

            if (_isWebCamOpened == value)
                return true;

            webCamBtn.Invoke();
            _isWebCamOpened = value;

            return true;
        }

        /// <summary>
        /// Same toggle logic as SwitchWebCam, for the microphone button.
        /// </summary>
        public bool SwitchMicrophone(bool value)
        {
            if (_isMicrophoneOpened == null)
                return false;

            var info = _meetingClientInfo;
            if (info == null)
                return false;

            var microphoneBtn = _meetingClientInfo.MicrophoneBtn;
            if (microphoneBtn == null)
                return false;

            if (_isMicrophoneOpened == value)
                return true;

            microphoneBtn.Invoke();
            _isMicrophoneOpened = value;

            return true;
        }
    }
}
