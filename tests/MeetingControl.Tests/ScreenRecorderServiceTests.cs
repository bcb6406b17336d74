/*
 * Checks the screen recorder reached through AppBase.Instance, which the shared program fixture
 * has already started. A start call that differs from the normal one only in its first argument is
 * refused. A normal start records video and audio into a fresh folder, a second start during that
 * recording is refused, and stopping clears the state and leaves a note in the output.
 */
using System;
using System.IO;
using System.Linq;
using MeetingControlServer.Core;
using Xunit;

namespace MeetingControl.Tests
{
    [Collection("Program")]
    public class ScreenRecorderServiceTests
    {
        public ScreenRecorderServiceTests(ProgramFixture program)
        {
        }

        [Fact]
        public void Records_with_the_standard_edition_only_once_at_a_time()
        {
            var recorder = AppBase.Instance.PlatformUtil.ScreenRecorderService;
            // A folder named by a new Guid holds only this run's output, so Single() below finds
            // exactly the one recording.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            Assert.False(recorder.StartRecording(true, false, 0, true, false, true, folder, "premium "));

            Assert.True(recorder.StartRecording(false, false, 0, true, false, true, folder, "meeting "));
            try
            {
                Assert.True(recorder.IsRecordingVideo);
                Assert.True(recorder.IsRecordingAudio);
                Assert.False(recorder.StartRecording(false, false, 0, true, false, false, folder, "second "));

                Assert.True(ProgramFixture.WaitFor(() => Directory.GetFiles(folder).Any(file => new FileInfo(file).Length > 0)));
                string output = Directory.GetFiles(folder).Single();
                Assert.StartsWith(Path.Combine(folder, "meeting " + DateTime.Now.ToString("yyyy-MM-dd")), output);
                Assert.EndsWith(".mp4", output);
                Assert.Equal("-f gdigrab -framerate 30 -i desktop -f dshow -i audio=Default Microphone -y " + output,
                    File.ReadAllLines(output)[0]);
            }
            finally
            {
                // Stopping in finally means a failed assertion still ends the recording; otherwise
                // the recorder would stay busy and refuse later starts in the same process.
                Assert.True(recorder.StopRecording());
            }
            Assert.False(recorder.IsRecordingVideo);
            Assert.Contains("stopped after", File.ReadAllText(Directory.GetFiles(folder).Single()));
        }
    }
}
