using System;

namespace MeetingControlServer.Services.Interfaces
{
    public interface IScreenRecorderService
    {
        /// <summary>
        /// Raised after a recording started, with whether it stops by itself and after how many
        /// seconds.
        /// </summary>
        event Action<bool, int> OnRecordingStarted;

        bool IsRecordingAudio { get; }
        bool IsRecordingVideo { get; }

        bool StartRecording(bool usePremiumBuild, bool enableDuration, int durationInSeconds, bool enableVideoCapture,
            bool enableSpeakerCapture, bool enableMicrophoneCapture, string folderPath, string fileNamePrefix);

        bool StopRecording();

        bool RestoreRecordingStatus();
    }
}
