/*
 * Recognises Teams camera and microphone buttons purely by their visible names, for process Teams
 * whose window title starts with Microsoft Teams.
 */
using System;
using FlaUI.UIA3;
using FlaUI.Core.AutomationElements;
using FlaUI.Core;
using MeetingControl.Helpers;
using MeetingControl.ServerServices;

namespace MeetingControlServer.MeetingAppServices
{
    class Teams : MeetingAppServiceBase
    {
        public override string AppName => AppKeys.Teams;

        protected override string ClientProcessName => "Teams";
        protected override string ClientMainWindowsTitleStartWith => "Microsoft Teams";

        protected override bool GetWebCamState(Button button, out bool? webCame)
        {
            webCame = null;

            // Names ending with the turn-off label plus shortcut count as the camera button;
            // webCame is true only when the name also begins with that label, otherwise false.
            if (button.Name.EndsWith("Turn camera off (⌘+Shift+O)"))
            {
                webCame = button.Name.StartsWith("Turn camera off");
                return true;
            }

            // The bare turn-on label means the camera is off.
            if (button.Name.Equals("Turn camera on"))
            {
                webCame = false;
                return true;
            }

            return false;
        }

        protected override bool GetMicrophoneState(Button button, out bool? microphone)
        {
            microphone = null;

            // Same pattern for the microphone: an offered Mute means it is on, a bare Unmute means
            // off.
            if (button.Name.EndsWith("Mute mic (⌘+Shift+M)"))
            {
                microphone = button.Name.StartsWith("Mute mic");
                return true;
            }

            if (button.Name.Equals("Unmute mic"))
            {
                microphone = false;
                return true;
            }

            return false;
        }
    }
}
