/*
 * Tells whether the machine has a webcam.
 */
namespace MeetingControlServer.Services.Interfaces
{
    public interface IWebCamService
    {
        bool HasWebCam();
    }
}
