/*
 * Reports the microphone's presence, mute state and name, and mutes it.
 */
namespace MeetingControlServer.Services.Interfaces
{
    public interface IMicrophoneService
    {
        bool HasMicrophone(out bool? IsMicrophoneMuted, out string MicrophoneName);

        bool Mute(bool Mute);
    }
}
