/*
 * Declares how a meeting app's webcam and microphone state is read through nullable out values and
 * switched on or off.
 */
namespace MeetingControl.ServerServices
{
    public interface IMeetingAppService
    {
        string AppName { get; }

        bool GetDeviceState(out bool? isWebCamMuted, out bool? isMicrophoneMuted);

        bool SwitchWebCam(bool switchOn);

        bool SwitchMicrophone(bool switchOn);
    }
}
