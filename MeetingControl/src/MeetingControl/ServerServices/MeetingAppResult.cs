/*
 * Carries a read-only snapshot of a meeting app: the service that handles it, its name, and
 * whether the webcam and microphone are on, with null leaving a state unset. The second
 * constructor copies the service and name from an existing result and replaces only the two device
 * states, so each update produces a new object instead of changing one.
 */
namespace MeetingControl.ServerServices 
{
    public class MeetingAppResult
    {
        private readonly IMeetingAppService _service;
        private readonly string _appName;
        private readonly bool? _isWebCamOn;
        private readonly bool? _isMicrophoneOn;

        public IMeetingAppService Service 
        {
            get => _service;
        }

        public string AppName
        {
            get => _appName;
        }

        public bool? IsWebCamOn
        {
            get => _isWebCamOn;
        }

        public bool? IsMicrophoneOn
        {
            get => _isMicrophoneOn;
        }

        public MeetingAppResult(IMeetingAppService service, string appName, bool? isWebCamOn, bool? isMicrophoneOn)
        {
            _service = service;
            _isWebCamOn = isWebCamOn;
            _isMicrophoneOn = isMicrophoneOn;
            _appName = appName;
        }

        public MeetingAppResult(MeetingAppResult other, bool? isWebCamOn, bool? isMicrophoneOn)
        {
            _service = other.Service;
            _isWebCamOn = isWebCamOn;
            _appName = other.AppName;
            _isMicrophoneOn = isMicrophoneOn;
        }
    }
}
