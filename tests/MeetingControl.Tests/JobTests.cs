/*
 * Drives each job of the running program through a real gRPC client on loopback, as a phone would.
 * Each test checks both the reply and the program's visible state: its device list, open forms,
 * settings, saved files and the host's microphone and speaker. Phone builds the channel and
 * headers. ProgramFixture, shared through the Program collection, gives UI-thread calls, control
 * lookup, handler calls by name and WaitFor polling, and AppBase.Instance exposes the program's
 * services directly. All tests act on one program, so several of them use fresh names or GUID
 * prefixes, or put a setting back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Client;
using MeetingControlProto;
using MeetingControlServer.Core;
using Xunit;

namespace MeetingControl.Tests
{
    /// <summary>
    /// Each job of the program, called over gRPC on loopback as the phone calls it, against the
    /// program started by the fixture.
    /// </summary>
    [Collection("Program")]
    public class JobTests
    {
        private readonly ProgramFixture _program;

        public JobTests(ProgramFixture program)
        {
            _program = program;
        }

        /// <summary>
        /// Reads the host speaker volume straight from the platform service, to compare it with
        /// what Connect reports; Value throws if the service gives no volume.
        /// </summary>
        private static int SpeakerVolume()
        {
            AppBase.Instance.PlatformUtil.SpeakerService.HasSpeaker(out bool? _, out int? volume);
            return volume.Value;
        }

        [Fact]
        public void Connect_reports_the_full_status_and_lists_the_phone()
        {
            using (var phone = new Phone("Connecting phone"))
            {
                // Connect answers with the full status: its header names the server device, and
                // its fields mirror the host's audio devices.
                var status = phone.Client.Connect(phone.Status());

                Assert.False(status.ResponseHeader.HasError);
                Assert.Equal(phone.ServerDeviceId, status.ResponseHeader.ServerDevice.DeviceId);
                Assert.True(status.HasMicrophone);
                Assert.True(status.HasSpeaker);
                Assert.Equal(SpeakerVolume(), status.SpeakeVolume);
                // The device list is polled through WaitFor instead of checked once, since it need
                // not have changed when the call returns.
                Assert.True(ProgramFixture.WaitFor(() => _program.DeviceNames().Contains("Connecting phone")));
            }
        }

        [Fact]
        public void Ping_updates_the_phone_and_disconnect_removes_it()
        {
            using (var phone = new Phone("Old name"))
            {
                phone.Client.Connect(phone.Status());
                // Only the local profile changes here; Header clones it into each request, so the
                // next Ping carries the new name to the program.
                phone.Device.DeviceName = "New name";
                Assert.False(phone.Client.Ping(phone.Status()).ResponseHeader.HasError);
                Assert.True(ProgramFixture.WaitFor(() => _program.DeviceNames().Contains("New name")));

                Assert.False(phone.Client.Disconnect(phone.Status()).ResponseHeader.HasError);
                Assert.True(ProgramFixture.WaitFor(() => !_program.DeviceNames().Contains("New name")));
            }
        }

        [Fact]
        public void Other_format_version_or_server_id_is_refused_and_changes_nothing()
        {
            using (var phone = new Phone("Stranger"))
            {
                // The host's mute state is read first, so the refused request can ask for the
                // opposite state and then be shown to have changed nothing.
                AppBase.Instance.PlatformUtil.MicrophoneService.HasMicrophone(out bool? mutedBefore, out string _);

                // Message format major version 2 is refused with VersionIncompatible, while the
                // minor version stays 1.
                phone.MajorVersion = 2;
                var wrongVersion = phone.Client.MuteMicrophone(new MicrophoneMuteRequest { RequestHeader = phone.Header(), ShouldMute = !mutedBefore.Value });
                Assert.True(wrongVersion.ResponseHeader.HasError);
                Assert.Equal((uint)ResponseErrorCodes.VersionIncompatible, wrongVersion.ResponseHeader.ErrorCode);

                phone.MajorVersion = 1;
                // A server device id other than the saved one is refused as UnauthenciatedRequest
                // on Ping, on Connect and on the streamed capture alike.
                phone.ServerDeviceId = "another server";
                var wrongServer = phone.Client.Ping(phone.Status());
                Assert.Equal((uint)ResponseErrorCodes.UnauthenciatedRequest, wrongServer.ResponseHeader.ErrorCode);
                var connect = phone.Client.Connect(phone.Status());
                Assert.True(connect.ResponseHeader.HasError);
                Assert.Equal((uint)ResponseErrorCodes.UnauthenciatedRequest, connect.ResponseHeader.ErrorCode);
                // The refused capture still streams at least one response carrying the error,
                // otherwise capture would be null below, and it holds no image bytes.
                Assert.Empty(Phone.Join(phone.Client.CaptureScreen(phone.Status()), out var capture));
                Assert.Equal((uint)ResponseErrorCodes.UnauthenciatedRequest, capture.ResponseHeader.ErrorCode);

                AppBase.Instance.PlatformUtil.MicrophoneService.HasMicrophone(out bool? mutedAfter, out string _);
                Assert.Equal(mutedBefore, mutedAfter);
                // The refused Connect must not have added the phone to the device list.
                Assert.DoesNotContain("Stranger", _program.DeviceNames());
            }
        }

        [Fact]
        public void Mute_and_volume_change_what_the_next_status_reports()
        {
            using (var phone = new Phone("Mixer"))
            {
                // Mutes both devices and then unmutes them; Connect is used only to read the
                // resulting status back after each step.
                foreach (var mute in new[] { true, false })
                {
                    phone.Client.MuteMicrophone(new MicrophoneMuteRequest { RequestHeader = phone.Header(), ShouldMute = mute });
                    phone.Client.MuteSpeaker(new SpeakerMuteRequest { RequestHeader = phone.Header(), ShouldMute = mute });
                    var status = phone.Client.Connect(phone.Status());
                    Assert.Equal(mute, status.IsMicrophoneDeviceMuted);
                    Assert.Equal(mute, status.IsSpeakerDeviceMuted);
                }

                // The requested 35 is echoed by the volume reply itself and again by the next full
                // status.
                var volume = phone.Client.SetSpeakerVolume(new SpeakerVolumeRequest { RequestHeader = phone.Header(), RequestedSpeakerVolume = 35 });
                Assert.Equal(35, volume.SpeakeVolume);
                Assert.Equal(35, phone.Client.Connect(phone.Status()).SpeakeVolume);
            }
        }

        [Fact]
        public void Webcam_switch_without_a_meeting_app_reports_no_primary_app()
        {
            using (var phone = new Phone("Camera"))
            {
                // With no meeting app running, the switch is not an error; HasPrimaryApp false
                // tells the phone that there was nothing to switch.
                var status = phone.Client.SwitchWebCam(new WebCamSwitchRequest { RequestHeader = phone.Header(), ShouldTurnOff = true });
                Assert.False(status.ResponseHeader.HasError);
                Assert.False(status.HasPrimaryApp);
            }
        }

        [Fact]
        public void Capture_streams_a_png_of_the_screen_and_saves_it()
        {
            using (var phone = new Phone("Camera"))
            {
                byte[] png = Phone.Join(phone.Client.CaptureScreen(phone.Status()), out var last);

                Assert.False(last.ResponseHeader.HasError);
                // The final chunk's CurrentIndex equals TotalCount - 1; for example, three chunks
                // end with index 2, so the whole image arrived.
                Assert.Equal(last.TotalCount - 1, last.CurrentIndex);
                using (var image = Image.FromStream(new MemoryStream(png)))
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Size, image.Size);
                string folder = AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath).StringValue;
                // The same bytes must also be saved as a file named Capture *.png in the folder
                // that the screenshot setting names.
                Assert.Contains(Directory.GetFiles(folder, "Capture *.png"), file => File.ReadAllBytes(file).SequenceEqual(png));
            }
        }

        [Fact]
        public void Clip_window_shows_hides_and_gives_the_clipped_capture()
        {
            // Both lookups run on the program's UI thread through OnUiThread, and clipShown is
            // false when no AreaForm is open at all.
            Func<AreaForm> areaForm = () => _program.OnUiThread(() => Application.OpenForms.OfType<AreaForm>().SingleOrDefault());
            Func<bool> clipShown = () => _program.OnUiThread(() => areaForm()?.Visible == true);
            using (var phone = new Phone("Clipper"))
            {
                phone.Client.ShowCaptureScreenClipWindow(phone.Status());
                Assert.True(ProgramFixture.WaitFor(clipShown));
                // Cancel hides the clip window without taking a capture.
                phone.Client.CancelCaptureScreenClipWindow(phone.Status());
                Assert.True(ProgramFixture.WaitFor(() => !clipShown()));

                phone.Client.ShowCaptureScreenClipWindow(phone.Status());
                Assert.True(ProgramFixture.WaitFor(clipShown));
                // The bounds are read before the capture, since the clipped capture closes the
                // window, as the last WaitFor checks.
                var bounds = _program.OnUiThread(() => areaForm().Bounds);
                byte[] png = Phone.Join(phone.Client.CaptureClippedScreen(phone.Status()), out var last);

                Assert.False(last.ResponseHeader.HasError);
                using (var image = Image.FromStream(new MemoryStream(png)))
                    Assert.Equal(bounds.Size, image.Size);
                Assert.True(ProgramFixture.WaitFor(() => !clipShown()));
            }
        }

        [Fact]
        public void Recording_starts_once_and_stops()
        {
            // A fresh GUID prefix keeps this test's recordings apart from any files already in the
            // recording folder.
            string folder = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RecordingFolderPath).StringValue;
            string prefix = Guid.NewGuid().ToString("N");
            Func<string, string[]> recordings = name => Directory.GetFiles(folder, prefix + name + "*");
            var stopButton = _program.Control<Button>("btn_StopRecording");
            using (var phone = new Phone("Recorder"))
            {
                var start = new StartRecordingRequest { RequestHeader = phone.Header(), EnableVideoCapture = true, RecordingFileNamePrefix = prefix + "first " };
                // StartRecording reports IsRecordingVideo in its own header and in the headers
                // that follow, and it shows the main form's stop button.
                Assert.True(phone.Client.StartRecording(start).ResponseHeader.IsRecordingVideo);
                Assert.True(phone.Client.Ping(phone.Status()).ResponseHeader.IsRecordingVideo);
                Assert.True(ProgramFixture.WaitFor(() => _program.OnUiThread(() => stopButton.Visible)));

                // The recorder's output file appears as soon as recording starts, and it must be
                // the only one with this prefix.
                Assert.True(ProgramFixture.WaitFor(() => recordings("first").Length == 1));

                start.RecordingFileNamePrefix = prefix + "second ";
                // The reply is not checked here; what counts is that this start creates no file
                // and leaves the first recording running.
                phone.Client.StartRecording(start);

                // The stop ends the first recording, which a second start would have replaced.
                Assert.False(phone.Client.StopRecording(phone.Status()).ResponseHeader.IsRecordingVideo);
                Assert.Contains("stopped after", File.ReadAllText(recordings("first").Single()));
                Assert.Empty(recordings("second"));
                Assert.True(ProgramFixture.WaitFor(() => !_program.OnUiThread(() => stopButton.Visible)));
            }
        }

        [Fact]
        public void Premium_edition_missing_is_not_reported_as_enabled_and_its_download_is_asked_for()
        {
            // Deleting the premium download folder makes the edition count as missing, so the
            // request starts a download, which creates the folder.
            string downloadFolder = Path.Combine(AppBase.Instance.GetAppDataFolder(), "PremiumFFMpeg");
            if (Directory.Exists(downloadFolder))
                Directory.Delete(downloadFolder, true);
            // Forms are counted first, so that the two forms opened by the failed download can be
            // told apart from the ones already open.
            int formsBefore = _program.OnUiThread(() => Application.OpenForms.Count);
            using (var phone = new Phone("Premium"))
            {
                var response = phone.Client.EnablePremiumEdition(phone.Status());

                // A missing premium edition is answered with PremiumUpgradeInProgress and
                // IsPremiumBuildEnabled false, while the download goes on in the background.
                Assert.True(response.ResponseHeader.HasError);
                Assert.Equal((uint)ResponseErrorCodes.PremiumUpgradeInProgress, response.ResponseHeader.ErrorCode);
                Assert.False(response.ResponseHeader.IsPremiumBuildEnabled);
                Assert.True(ProgramFixture.WaitFor(() => Directory.Exists(downloadFolder)));
            }

            // The download fails here (no network): the download dialog and, on top, the message
            // that says so are open. Closing the message closes the dialog too.
            Assert.True(ProgramFixture.WaitFor(() => _program.OnUiThread(() => Application.OpenForms.Count) == formsBefore + 2));
            // The last entry of OpenForms is taken to be the message, and it is closed on the UI
            // thread.
            _program.OnUiThread(() => { Application.OpenForms[Application.OpenForms.Count - 1].Close(); return 0; });
            Assert.True(ProgramFixture.WaitFor(() => _program.OnUiThread(() => Application.OpenForms.Count) == formsBefore));
        }

        [Fact]
        public void Reload_ip_starts_the_servers_again_after_a_start_that_failed()
        {
            // The port that the running server bound is kept; after shutdown, a plain TCP listener
            // holds that port so that the reload cannot bind it.
            int savedPort = AppBase.Instance.Servers.Single().Ports.Single().BoundPort;
            AppBase.Instance.ShutdownServer();
            var holder = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, savedPort);
            holder.Start();
            // With the port taken, the reload leaves Servers empty and the test goes on.
            _program.CallHandler("btn_regenConnInfo_Click");
            Assert.Empty(AppBase.Instance.Servers);
            holder.Stop();

            // Once the port is free again, a second reload must bind that same saved port.
            _program.CallHandler("btn_regenConnInfo_Click");

            Assert.Equal(savedPort, AppBase.Instance.Servers.Single().Ports.Single().BoundPort);
            // The connection label shows the loopback address that the phones use.
            Assert.Equal("127.0.0.1", _program.OnUiThread(() => _program.Control<Label>("lbl_connMessage").Text));
            using (var phone = new Phone("After reload"))
                Assert.False(phone.Client.Connect(phone.Status()).ResponseHeader.HasError);
        }

        [Fact]
        public void Run_at_startup_box_saves_its_setting()
        {
            // The box is set to the opposite value and then back, so the setting ends as it
            // started; each change must reach the settings manager.
            var box = _program.Control<CheckBox>("ckb_runAtStartup");
            bool before = _program.OnUiThread(() => box.Checked);
            foreach (var value in new[] { !before, before })
            {
                _program.OnUiThread(() => box.Checked = value);
                Assert.True(ProgramFixture.WaitFor(() => AppBase.Instance.SettingsManager.GetSetting(AppSettings.RunProgramAtStartup).BoolValue == value));
            }
        }

        [Fact]
        public void Stale_scan_drops_a_phone_that_stopped_pinging()
        {
            using (var silent = new Phone("Silent phone"))
            using (var active = new Phone("Active phone"))
            {
                silent.Client.Connect(silent.Status());
                // The silent phone connects once and then sends nothing for 10.5 s, while the
                // active phone connects just before the scan.
                System.Threading.Thread.Sleep(10500);
                active.Client.Connect(active.Status());
                Assert.True(ProgramFixture.WaitFor(() => _program.DeviceNames().Contains("Active phone")));

                // The scan handler is invoked by name through the fixture and is expected to drop
                // only the phone that has been idle that long.
                _program.CallHandler("ScanUnconnectedClients");

                Assert.True(ProgramFixture.WaitFor(() => !_program.DeviceNames().Contains("Silent phone")));
                Assert.Contains("Active phone", _program.DeviceNames());
            }
        }
    }
}
