/*
 * Reports the speaker's presence, mute state and volume, and sets volume or mute.
 */
namespace MeetingControlServer.Services.Interfaces
{
    public interface ISpeakerService
    {
        bool HasSpeaker(out bool? IsSpeakerMuted, out int? Volume);

        bool SetSpeakerVolume(int Level);

        bool Mute(bool Mute);
    }
}
