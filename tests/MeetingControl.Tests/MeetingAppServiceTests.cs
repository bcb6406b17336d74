/*
 * Tests how the Teams and Skype services read camera and microphone state from a button, and that
 * the detector finds no meeting app when none is running. Small subclasses hand GetWebCamState and
 * GetMicrophoneState a Button built from a name and, for Skype, an id. A true return means the
 * button was recognised, and the out value says whether the device is on.
 */
using FlaUI.Core.AutomationElements;
using MeetingControlServer.MeetingAppServices;
using Xunit;

namespace MeetingControl.Tests
{
    public class MeetingAppServiceTests
    {
        private class TeamsRules : Teams
        {
            public bool WebCam(string name, out bool? on) => GetWebCamState(new Button(name, ""), out on);
            public bool Microphone(string name, out bool? on) => GetMicrophoneState(new Button(name, ""), out on);
        }

        private class SkypeRules : Skype
        {
            public bool WebCam(string id, string name, out bool? on) => GetWebCamState(new Button(name, id), out on);
            public bool Microphone(string id, string name, out bool? on) => GetMicrophoneState(new Button(name, id), out on);
        }

        [Fact]
        public void Teams_buttons_tell_camera_and_microphone_state()
        {
            var teams = new TeamsRules();
            Assert.True(teams.WebCam("Turn camera off (⌘+Shift+O)", out var camera));
            Assert.True(camera);
            Assert.True(teams.WebCam("Turn camera on", out camera));
            Assert.False(camera);
            Assert.True(teams.Microphone("Mute mic (⌘+Shift+M)", out var microphone));
            Assert.True(microphone);
            Assert.True(teams.Microphone("Unmute mic", out microphone));
            Assert.False(microphone);
            // A Teams button whose name matches neither form gives false and a null state.
            Assert.False(teams.WebCam("Leave", out camera));
            Assert.Null(camera);
            // Unmute mic with the shortcut suffix is not recognised, though the plain Unmute mic
            // and Mute mic with its suffix both are.
            Assert.False(teams.Microphone("Unmute mic (⌘+Shift+M)", out microphone));
        }

        [Fact]
        public void Skype_buttons_are_known_by_automation_id()
        {
            var skype = new SkypeRules();
            Assert.True(skype.WebCam("videoToggle", "Turn off camera", out var camera));
            Assert.True(camera);
            Assert.True(skype.WebCam("videoToggle", "Turn on camera", out camera));
            Assert.False(camera);
            Assert.True(skype.Microphone("microphoneActionsButton", "Unmute", out var microphone));
            Assert.False(microphone);
            // The name alone is not enough for Skype: Mute on the videoToggle id is not taken as a
            // microphone button.
            Assert.False(skype.Microphone("videoToggle", "Mute", out microphone));
            Assert.Null(microphone);
        }

        [Fact]
        public void Detector_finds_no_meeting_app_when_none_runs()
        {
            // This needs a host on which no meeting app is running.
            Assert.Null(new MeetingAppDetector().DetectRunningMeetingApp());
        }
    }
}
