/*
 * Reads and sets the mute state of the default microphone through the Captura.Audio NAudioSource
 * wrapper. Each call opens a fresh audio source and default-device item and disposes both before
 * returning, so no device handle is kept between calls.
 */
using Captura.Audio;
using MeetingControlServer.Services.Interfaces;

namespace MeetingControlServer.OS
{
    internal class WindowsMicrophoneService : IMicrophoneService
    {
        public bool HasMicrophone(out bool? IsMicrophoneMuted, out string MicrophoneName)
        {
            bool Result = false;
            IsMicrophoneMuted = null;
            MicrophoneName = null;

            using (NAudioSource AudioSource = new NAudioSource())
            using (IAudioItem Microphone = AudioSource.DefaultMicrophone)
            {
                if (Microphone != null)
                {
                    Result = true;
                    IsMicrophoneMuted = Microphone.IsMuted;
                    MicrophoneName = Microphone.FriendlyName;
                }
            }

            return Result;
        }

        public bool Mute(bool Mute)
        {
            bool Result = false;

            using (NAudioSource AudioSource = new NAudioSource())
            using (IAudioItem Microphone = AudioSource.DefaultMicrophone)
            {
                if (Microphone != null)
                {
                    Microphone.Mute(Mute);
                    // Success means the state read back after the change matches the request, not
                    // merely that Mute did not throw.
                    Result = (Mute == Microphone.IsMuted);
                }
            }

            return Result;
        }
    }
}
