/*
 * Recognises Skype's camera and microphone buttons by automation ID and reads their state from the
 * button name's prefix, for process skype with a window title starting Skype.
 */
using MeetingControl.Helpers;
using System;
using FlaUI.UIA3;
using FlaUI.Core.AutomationElements;
using FlaUI.Core;
using MeetingControl.ServerServices;

namespace MeetingControlServer.MeetingAppServices
{
    class Skype : MeetingAppServiceBase
    {
        public override string AppName => AppKeys.Skype;

        protected override string ClientProcessName => "skype";
        protected override string ClientMainWindowsTitleStartWith => "Skype";

        protected override bool GetWebCamState(Button button, out bool? webCame)
        {
            webCame = null;

            try
            {
                if (!button.AutomationId.Equals("videoToggle")) return false;
                // A name starting with the turn-off text means the camera is currently on.
                webCame = button.Name.StartsWith("Turn off camera");
                return true;
            }
            catch (Exception e)
            {
                // Any failure reading the ID or name is logged and treated as no match.
                Logs.Error($"{this.GetType().Name}.GetWebCamState", "", e.ToString());
                return false;
            }
        }

        protected override bool GetMicrophoneState(Button button, out bool? microphone)
        {
            microphone = null;

            try
            {
                if (!button.AutomationId.Equals("microphoneActionsButton")) return false;
                // A Mute action on offer means the microphone is live.
                microphone = button.Name.StartsWith("Mute");
                return true;

            }
            catch (Exception e)
            {
                Logs.Error($"{this.GetType().Name}.GetMicrophoneState", "", e.ToString());
                return false;
            }
        }
    }
}
