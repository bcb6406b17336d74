/*
 * Starts and stops a single FFmpeg process that captures the desktop, the microphone or both into
 * an MP4 file, and reports whether that process is still running. StartRecording builds the
 * command line and remembers the process and the chosen streams. StopRecording ends it by Ctrl+C,
 * and if that fails by a "q" line or a kill. RestoreRecordingStatus adopts an FFmpeg process that
 * is already running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using MeetingControl.Helpers;
using MeetingControlServer.Core;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlServer.Services.Impl
{
    /// <summary>
    /// Records the primary screen and the microphone with the FFmpeg edition that AppBase holds,
    /// one recording at a time.
    /// </summary>
    public class ScreenRecorderService : IScreenRecorderService
    {
        private const string FFmpegProcessName = "ffmpeg";

        /// <summary>
        /// The only recording state. IsRecording is derived from it, so once FFmpeg exits on its
        /// own the service reports not recording without StopRecording being called.
        /// </summary>
        private Process _process;
        /// <summary>
        /// True only for a process started by StartRecording with redirected input; false for one
        /// adopted by RestoreRecordingStatus.
        /// </summary>
        private bool _isOwnProcess;
        private bool _recordVideo;
        private bool _recordAudio;

        public event Action<bool, int> OnRecordingStarted;

        private bool IsRecording => _process != null && !_process.HasExited;

        public bool IsRecordingAudio => IsRecording && _recordAudio;

        public bool IsRecordingVideo => IsRecording && _recordVideo;

        public bool StartRecording(bool usePremiumBuild, bool enableDuration, int durationInSeconds, bool enableVideoCapture,
            bool enableSpeakerCapture, bool enableMicrophoneCapture, string folderPath, string fileNamePrefix)
        {
            // A second start while a process runs is refused rather than replacing it.
            if (IsRecording)
                return false;

            string editionPath = AppBase.Instance.GetFFmpegPathByEdition(usePremiumBuild);
            if (string.IsNullOrEmpty(editionPath))
                return false;

            string microphoneName = null;
            // Audio is recorded only when it is requested and HasMicrophone finds a device; that
            // device's name feeds the dshow input. If neither video nor audio remains, nothing is
            // started.
            bool recordAudio = enableMicrophoneCapture
                && AppBase.Instance.PlatformUtil.MicrophoneService.HasMicrophone(out bool? _, out microphoneName);
            if (!enableVideoCapture && !recordAudio)
                return false;

            // With video and a microphone named Mic, the arguments become -f gdigrab -framerate 30
            // -i desktop -f dshow -i audio="Mic" -y "folder\prefix<time>.mp4". The -y flag
            // overwrites an existing file.
            string arguments = "";
            if (enableVideoCapture)
                arguments += "-f gdigrab -framerate 30 -i desktop ";
            if (recordAudio)
                arguments += $"-f dshow -i audio=\"{microphoneName}\" ";
            string outputPath = Path.Combine(folderPath, $"{fileNamePrefix}{DateTime.Now:yyyy-MM-dd HH_mm_ss}.mp4");
            arguments += $"-y \"{outputPath}\"";

            // The executable is ffmpeg.exe in the folder of the edition path, not the edition path
            // itself.
            var startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(editionPath), FFmpegProcessName + ".exe"), arguments)
            {
                // UseShellExecute must be false for RedirectStandardInput to work; that redirected
                // input is where StopRecording writes "q".
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
            };
            Logs.Info(nameof(ScreenRecorderService), nameof(StartRecording), arguments);
            _process = Process.Start(startInfo);
            _isOwnProcess = true;
            _recordVideo = enableVideoCapture;
            _recordAudio = recordAudio;

            // Only the duration options are passed on; nothing in this class stops the recording
            // when the duration ends.
            OnRecordingStarted?.Invoke(enableDuration, durationInSeconds);
            return true;
        }

        public bool StopRecording()
        {
            if (!IsRecording)
                return false;

            try
            {
                AppBase.Instance.PlatformUtil.StopProcessWithCtrlC(_process);
            }
            catch (Exception e)
            {
                Logs.Warning(nameof(ScreenRecorderService), nameof(StopRecording), e.Message);
            }

            // FFmpeg also ends on a "q" line on its input; where Ctrl+C could not reach it, that
            // ends a recording this program started, and any other one is killed.
            if (!_process.HasExited)
            {
                if (_isOwnProcess)
                    _process.StandardInput.WriteLine("q");
                else
                    _process.Kill();
            }
            // Waits without a timeout, so StopRecording returns only after FFmpeg has exited.
            _process.WaitForExit();
            _process = null;
            return true;
        }

        public bool RestoreRecordingStatus()
        {
            if (IsRecording)
                return true;

            // Takes the first process named ffmpeg, whoever started it. Its streams are unknown,
            // so video-only is assumed.
            Process running = Process.GetProcessesByName(FFmpegProcessName).FirstOrDefault();
            if (running == null)
                return false;

            _process = running;
            _isOwnProcess = false;
            _recordVideo = true;
            _recordAudio = false;
            return true;
        }
    }
}
