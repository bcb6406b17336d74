/*
 * Exposes the meeting-control gRPC service, turning remote requests into actions on the host's
 * microphone, speaker, webcam, screen recorder and screen capture, and reporting device state
 * back. Most handlers run the same path: TryExtractHeader checks the protocol major version and
 * the target server id, the handler acts on m_appBase.PlatformUtil services, the meeting-app
 * detector or a host delegate, and a Build*Response helper assembles a reply whose header comes
 * from BuildResponseHeader. Validation failures and caught exceptions become replies with HasError
 * set and an error code, not gRPC faults. The two capture handlers encode a PNG, save it to disk
 * and stream it back in chunks through SendImageChunks. The host supplies UI and licensing
 * behaviour through the delegate properties, which should be assigned before the service starts
 * serving.
 */
using MeetingControl.Helpers;
using MeetingControl.ServerServices;
using MeetingControlProto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace MeetingControlServer
{
    using Google.Protobuf;
    using Google.Protobuf.WellKnownTypes;
    using Grpc.Core;
    using MeetingControl;
    using MeetingControlServer.Core;
    using MeetingControlServer.Services.Interfaces;
    using static MeetingControlProto.MeetingControlService;

    /// <summary>
    /// Each override returns a completed or in-flight Task, and most build their reply
    /// synchronously through Task.FromResult. Only the capture streams do real work on the thread
    /// pool.
    /// </summary>
    public class MeetingControlImpl : MeetingControlServiceBase
    {
        /// <summary>
        /// Queried again on each full-status request, except where a handler passes in a result it
        /// has already fetched. A null result means no meeting app was detected.
        /// </summary>
        private readonly IMeetingAppDetector m_meetingAppDetector;
        /// <summary>
        /// Trimmed copy of the server's profile holding only id, name and type. It is embedded in
        /// every response header, and its DeviceId is the value that incoming
        /// RequestHeader.ServerDeviceId must match.
        /// </summary>
        private readonly DeviceProfile m_serverDeviceProfile;

        /// <summary>
        /// Called without a null check in EnablePremiumEdition. If it is left unassigned, the
        /// resulting exception is caught there and the client receives an Unknown error.
        /// </summary>
        public Func<bool> OnVerifyPremiumEdition { get; set; }
        /// <summary>
        /// The bool is true when raised from Connect and false when raised from Ping, so the host
        /// can tell a new session from a keep-alive.
        /// </summary>
        public Action<MeetingControlProto.DeviceProfile, bool> OnClientPing { get; set; }
        public Action<MeetingControlProto.DeviceProfile> OnClientDisconnected { get; set; }
        public Action OnShowClipWindow { get; set; }
        /// <summary>
        /// Raised by CancelCaptureScreenClipWindow and also at the very start of
        /// CaptureClippedScreen, before that request's header is validated.
        /// </summary>
        public Action OnHideClipWindow { get; set; }
        /// <summary>
        /// Called without a null check by CaptureClippedScreen. The returned rectangle is passed
        /// through GetScaledScreenBounds before any pixels are copied.
        /// </summary>
        public Func<Rectangle> OnGetClippedWindowBounds { get; set; }
        /// <summary>
        /// Raised only when the recorder service reports that recording actually started; a false
        /// result leaves it silent.
        /// </summary>
        public Action OnRecordingStarted { get; set; }
        public Action OnRecordingStopped { get; set; }
        public string ServerPassword { get; set; }

        /// <summary>
        /// TryExtractHeader compares only the major version. The minor version is reported in
        /// responses but never checked.
        /// </summary>
        public const MessageFormatMajorVersions CurrentMessageFormatMajorVersion = MessageFormatMajorVersions.MajorVersion1;
        public const MessageFormatMinorVersions CurrentMessageFormatMinorVersion = MessageFormatMinorVersions.MinorVersion1;

        /// <summary>
        /// Fallback primary-app block used whenever no meeting app is known: empty name, both
        /// features unsupported, microphone reported muted and webcam reported off. One instance is
        /// shared by every response that needs it.
        /// </summary>
        private readonly StatusResponseAppResult m_defaultAppResult = new StatusResponseAppResult()
                                                                      {
                                                                          AppName = string.Empty,
                                                                          IsMicrophoneSupported = false,
                                                                          IsMicrophoneMuted = true,
                                                                          IsWebcamSupported = false,
                                                                          IsWebcamOff = true
                                                                      };
        private readonly AppBase m_appBase;

        /// <summary>
        /// Copies the server profile once at construction, so changes made later to AppBase's
        /// profile do not reach response headers.
        /// </summary>
        public MeetingControlImpl(AppBase appBase, IMeetingAppDetector meetingAppDetector)
        {
            m_appBase = appBase;
            DeviceProfile serverDeviceProfile = m_appBase.GetServerDeviceProfile();

            m_serverDeviceProfile = new DeviceProfile
                                    {
                                        DeviceId = serverDeviceProfile.DeviceId,
                                        DeviceName = serverDeviceProfile.DeviceName,
                                        DeviceType = serverDeviceProfile.DeviceType
                                    };

            m_meetingAppDetector = meetingAppDetector;
        }

        /// <summary>
        /// Every reply type funnels through here, so each header carries the same version numbers,
        /// server profile, a fresh UTC timestamp and live recording flags. The premium flag is read
        /// from the AppBase.Instance singleton rather than from m_appBase.
        /// </summary>
        private ResponseHeader BuildResponseHeader(DeviceProfile responseDeviceProfile, bool isRecordingAudio, bool isRecordingVideo, bool hasError, ResponseErrorCodes errorCode)
        {
            // Timestamp.FromDateTime accepts only DateTimeKind.Utc values, which is why UtcNow is
            // used; a local DateTime.Now would throw here.
            Timestamp currentTimestamp = Timestamp.FromDateTime(DateTime.UtcNow);

            return new ResponseHeader
                   {
                       MessageFormatMajorVersion = (uint)CurrentMessageFormatMajorVersion,
                       MessageFormatMinorVersion = (uint)CurrentMessageFormatMinorVersion,
                       ServerDevice = m_serverDeviceProfile,
                       Timestamp = currentTimestamp,
                       HasError = hasError,
                       ErrorCode = (uint)errorCode,
                       IsRecordingAudio = isRecordingAudio,
                       IsRecordingVideo = isRecordingVideo,
                       IsPremiumBuildEnabled = AppBase.Instance.IsFFmpegPremiumEditionEnabled()
                   };
        }

        /// <summary>
        /// Final assembly step shared by the success and error paths of Connect, MuteMicrophone and
        /// SwitchWebCam. The result is computed synchronously and wrapped in an already completed
        /// Task.
        /// </summary>
        private Task<FullStatusResponse> BuildFullStatusResponse(
            DeviceProfile responseDeviceProfile,
            bool hasError,
            ResponseErrorCodes errorCode,
            bool isRecordingAudio,
            bool isRecordingVideo,
            bool hasMicrophone,
            bool hasSpeaker,
            bool hasWebcam,
            bool isMicrophoneDeviceMuted,
            bool isSpeakerDeviceMuted,
            int speakerVolume,
            bool hasPrimaryApp,
            StatusResponseAppResult appResult)
        {
            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isRecordingAudio, isRecordingVideo, hasError, errorCode);

            FullStatusResponse fullStatusResponse = new FullStatusResponse
                                                    {
                                                        ResponseHeader = responseHeader,

                                                        HasMicrophone = hasMicrophone,
                                                        HasSpeaker = hasSpeaker,
                                                        HasWebcam = hasWebcam,
                                                        IsMicrophoneDeviceMuted = isMicrophoneDeviceMuted,
                                                        IsSpeakerDeviceMuted = isSpeakerDeviceMuted,
                                                        SpeakeVolume = speakerVolume,
                                                        HasPrimaryApp = hasPrimaryApp,
                                                        PrimaryAppResult = appResult ?? m_defaultAppResult
                                                    };

            return Task.FromResult(fullStatusResponse);
        }

        /// <summary>
        /// Error replies still report the live recording flags, but every device field is zeroed
        /// and no primary app is reported, so a client must check HasError before trusting the
        /// device fields.
        /// </summary>
        private Task<FullStatusResponse> BuildFullStatusResponseError(DeviceProfile responseDeviceProfile, ResponseErrorCodes errorCode)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;
            bool hasMicrophone = false;
            bool hasSpeaker = false;
            bool hasWebcam = false;
            bool isMicrophoneMuted = false;
            bool isSpeakerMuted = false;
            int speakeVolume = 0;
            bool hasPrimaryApp = false;
            StatusResponseAppResult appResult = null;

            return BuildFullStatusResponse(responseDeviceProfile, true, errorCode, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, hasMicrophone, hasSpeaker, hasWebcam, isMicrophoneMuted, isSpeakerMuted, speakeVolume, hasPrimaryApp, appResult);
        }

        /// <summary>
        /// Runs the detector once and hands the result to the overload below. Handlers that have
        /// just changed app state call that overload directly, passing their updated result
        /// instead.
        /// </summary>
        private Task<FullStatusResponse> BuildFullStatusResponse(DeviceProfile responseDeviceProfile)
        {
            MeetingAppResult runningAppResult = m_meetingAppDetector.DetectRunningMeetingApp();
            return BuildFullStatusResponse(responseDeviceProfile, runningAppResult);
        }

        /// <summary>
        /// Reads each platform service at call time, so the reply reflects device state after any
        /// change the calling handler made.
        /// </summary>
        private Task<FullStatusResponse> BuildFullStatusResponse(DeviceProfile responseDeviceProfile, MeetingAppResult runningAppResult)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;

            // The nullable muted flag is dereferenced only when a microphone exists. If
            // HasMicrophone returned true with a null flag, .Value would throw and the caller's
            // catch would produce an Unknown error.
            bool hasMicrophone = m_appBase.PlatformUtil.MicrophoneService.HasMicrophone(out bool? isMicrophoneMuted, out string _);
            bool isMicrophoneDeviceMuted = hasMicrophone ? isMicrophoneMuted.Value : false;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;
            // The nullable speaker outputs are folded at the call below: an unknown mute state
            // becomes false and an unknown volume becomes 0.
            bool hasSpeaker = m_appBase.PlatformUtil.SpeakerService.HasSpeaker(out bool? isSpeakerMuted, out int? speakerVolume);
            bool hasWebcam = m_appBase.PlatformUtil.WebCamService.HasWebCam();

            StatusResponseAppResult appResult = AppResultToStatusResponseAppResult(runningAppResult);

            // HasPrimaryApp is derived from the converted result being non-null, so it is false
            // exactly when the detector found no app.
            return BuildFullStatusResponse(responseDeviceProfile, false, ResponseErrorCodes.None, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, hasMicrophone, hasSpeaker, hasWebcam, isMicrophoneDeviceMuted, isSpeakerMuted.HasValue && isSpeakerMuted.Value, speakerVolume.HasValue ? speakerVolume.Value : 0, appResult != null, appResult);
        }

        /// <summary>
        /// Maps the detector's nullable on/off flags to supported/muted pairs. For example,
        /// IsMicrophoneOn = true gives supported true and muted false; false gives supported true
        /// and muted true; null gives supported false and muted false. The last case differs from
        /// m_defaultAppResult, which reports muted true.
        /// </summary>
        private static StatusResponseAppResult AppResultToStatusResponseAppResult(MeetingAppResult runningAppResult)
        {
            StatusResponseAppResult appResult = runningAppResult != null ? new StatusResponseAppResult
                                                                          {
                                                                              AppName = runningAppResult.AppName,
        
                                                                              IsMicrophoneSupported = runningAppResult.IsMicrophoneOn.HasValue,
                                                                              IsMicrophoneMuted = runningAppResult.IsMicrophoneOn.HasValue ? !runningAppResult.IsMicrophoneOn.Value : false,
        
                                                                              IsWebcamSupported = runningAppResult.IsWebCamOn.HasValue,
                                                                              IsWebcamOff = runningAppResult.IsWebCamOn.HasValue ? !runningAppResult.IsWebCamOn.Value : false
                                                                          } : null;
            return appResult;
        }

        /// <summary>
        /// Handshake call. It validates the header, notifies the host with OnClientPing(profile,
        /// true) and returns the full device and meeting-app status. On a header failure the error
        /// reply is built with a null profile.
        /// </summary>
        public override Task<FullStatusResponse> Connect(StatusRequest request, ServerCallContext context)
        {
            Logs.Info("");

            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                Logs.Info("" + errorCode.ToString());
                return BuildFullStatusResponseError(null, errorCode);
            }

            Logs.Info("");

            // Invoked outside the try block, so an exception thrown by the host handler escapes
            // the RPC instead of becoming an Unknown error reply.
            OnClientPing?.Invoke(responseDeviceProfile, true);

            Logs.Info("");

            try
            {
                Task<FullStatusResponse> response = BuildFullStatusResponse(responseDeviceProfile);

                Logs.Info("");

                return response;
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildFullStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Builds a fresh profile from the three identifying fields of the request's client device.
        /// It dereferences RequestHeader and ClientDevice directly.
        /// </summary>
        private static DeviceProfile ExtractDeviceProfile(StatusRequest request)
        {
            return new DeviceProfile
                   {
                       DeviceId = request.RequestHeader.ClientDevice.DeviceId,
                       DeviceName = request.RequestHeader.ClientDevice.DeviceName,
                       DeviceType = request.RequestHeader.ClientDevice.DeviceType
                   };
        }
        
        /// <summary>
        /// Extract and validate request header.
        /// Return true when validated.
        /// </summary>
        private bool TryExtractHeader(RequestHeader requestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode)
        {
            // Out parameters get defaults first, so on any early return the caller sees a null
            // profile together with the specific error code.
            responseDeviceProfile = null;
            errorCode = ResponseErrorCodes.None;

            // The version check runs before the server-id check, so a client on the wrong major
            // version gets VersionIncompatible even if it also targets the wrong server.
            if (requestHeader.MessageFormatMajorVersion != (uint)CurrentMessageFormatMajorVersion)
            {
                errorCode = ResponseErrorCodes.VersionIncompatible;
                return false;
            }
            // string.Equals performs an ordinal, case-sensitive comparison, so the id must match
            // the server profile exactly.
            if (!string.Equals(requestHeader.ServerDeviceId, m_serverDeviceProfile.DeviceId))
            {
                errorCode = ResponseErrorCodes.UnauthenciatedRequest;
                return false;
            }

            try
            {
                // Hands back the request's own ClientDevice message, not a copy. This is the
                // profile passed to host callbacks and response builders, and it can be null if
                // the client left the field unset.
                responseDeviceProfile = requestHeader.ClientDevice;
            }
            catch (Exception e)
            {
                Logs.Warning("", "", e.ToString());
                errorCode = ResponseErrorCodes.InvalidHeader;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the mute at two levels: first inside the detected meeting app, if its service
        /// supports switching, then on the system microphone device, which is muted or unmuted
        /// regardless of whether an app was found.
        /// </summary>
        public override Task<FullStatusResponse> MuteMicrophone(MicrophoneMuteRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildFullStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                MeetingAppResult runningMeetingApp = m_meetingAppDetector.DetectRunningMeetingApp();

                // SwitchMicrophone takes the desired on state, which is the inverse of ShouldMute.
                // The app result is updated only when the switch reports success.
                if (runningMeetingApp != null && runningMeetingApp.Service != null && runningMeetingApp.Service.SwitchMicrophone(!request.ShouldMute))
                {
                    // Rebuilds the result with the new microphone state instead of detecting
                    // again; the constructor arguments are source, webcam state, microphone state.
                    // For example, ShouldMute = true passes false as the microphone state and
                    // keeps the webcam state as detected.
                    runningMeetingApp = new MeetingAppResult(runningMeetingApp, runningMeetingApp.IsWebCamOn, !request.ShouldMute);
                }

                m_appBase.PlatformUtil.MicrophoneService.Mute(request.ShouldMute);

                // Passes the already known app result in, so the status reply does not trigger a
                // second detection.
                return BuildFullStatusResponse(responseDeviceProfile, runningMeetingApp);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildFullStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Reads the speaker after any change the caller made and reports muted false and volume 0
        /// when the service leaves those values unknown.
        /// </summary>
        private Task<SpeakerStatusResponse> BuildSpeakerStatusResponse(DeviceProfile responseDeviceProfile)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;

            GetSpeakerState(out bool hasSpeaker, out bool? isSpeakerDeviceMuted, out int? speakerVolume);
            
            bool isSpeakerMuted = isSpeakerDeviceMuted.HasValue && isSpeakerDeviceMuted.Value;
            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, false, ResponseErrorCodes.None);
            int intSpeakerVolume = speakerVolume.HasValue ? speakerVolume.Value : 0;

            return Task.FromResult(new SpeakerStatusResponse
                                   {
                                       ResponseHeader = responseHeader,

                                       HasSpeaker = hasSpeaker,
                                       IsSpeakerDeviceMuted = isSpeakerMuted,
                                       SpeakeVolume = intSpeakerVolume
            });
        }

        /// <summary>
        /// Error counterpart that reports no speaker, not muted and volume 0, alongside the live
        /// recording flags.
        /// </summary>
        private Task<SpeakerStatusResponse> BuildSpeakerStatusResponseError(DeviceProfile responseDeviceProfile, ResponseErrorCodes errorCode)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;
            
            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, true, errorCode);

            return Task.FromResult(new SpeakerStatusResponse
                                   {
                                       ResponseHeader = responseHeader,
            
                                       HasSpeaker = false,
                                       IsSpeakerDeviceMuted = false,
                                       SpeakeVolume = 0
            });
        }

        /// <summary>
        /// Reads the current speaker mute state and calls Mute only when the requested state
        /// differs, then reports the resulting state.
        /// </summary>
        public override Task<SpeakerStatusResponse> MuteSpeaker(SpeakerMuteRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildSpeakerStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                GetSpeakerState(out bool _, out bool? isSpeakerDeviceMuted, out int? _);

                // ShouldMute is compared with a nullable bool, so an unknown current state (null)
                // always counts as different. In that case Mute is called for both true and false
                // requests.
                if (request.ShouldMute != isSpeakerDeviceMuted)
                {
                    m_appBase.PlatformUtil.SpeakerService.Mute(request.ShouldMute);
                    // Blocks the gRPC worker thread for 100 ms before BuildSpeakerStatusResponse
                    // reads the state back.
                    Thread.Sleep(100);
                }

                return BuildSpeakerStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildSpeakerStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Single point for reading speaker presence, mute state and volume, shared by MuteSpeaker
        /// and BuildSpeakerStatusResponse.
        /// </summary>
        private void GetSpeakerState(out bool hasSpeaker, out bool? isSpeakerDeviceMuted, out int? speakerVolume)
        {
            ISpeakerService speakerService = m_appBase.PlatformUtil.SpeakerService;
            hasSpeaker = speakerService.HasSpeaker(out isSpeakerDeviceMuted, out speakerVolume);
        }

        /// <summary>
        /// The requested volume is forwarded exactly as received, with no range check in this
        /// method. The reply then reports whatever volume the speaker service reads back.
        /// </summary>
        public override Task<SpeakerStatusResponse> SetSpeakerVolume(SpeakerVolumeRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildSpeakerStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                m_appBase.PlatformUtil.SpeakerService.SetSpeakerVolume(request.RequestedSpeakerVolume);

                return BuildSpeakerStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildSpeakerStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Unlike MuteMicrophone, this acts only through the meeting app's service and touches no
        /// webcam device. When no app is found, or the switch fails, the reply simply reports the
        /// detected state.
        /// </summary>
        public override Task<FullStatusResponse> SwitchWebCam(WebCamSwitchRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildFullStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                MeetingAppResult runningMeetingApp = m_meetingAppDetector.DetectRunningMeetingApp();

                // SwitchWebCam takes the desired on state, the inverse of ShouldTurnOff. The
                // result is rebuilt only on success, keeping the detected microphone state.
                if (runningMeetingApp != null && runningMeetingApp.Service != null && runningMeetingApp.Service.SwitchWebCam(!request.ShouldTurnOff))
                {
                    runningMeetingApp = new MeetingAppResult(runningMeetingApp, !request.ShouldTurnOff, runningMeetingApp.IsMicrophoneOn);
                }

                return BuildFullStatusResponse(responseDeviceProfile, runningMeetingApp);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildFullStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Lightweight status reply for control calls. It does not run the detector: appResult is
        /// fixed to null, so HasPrimaryApp is false and PrimaryAppResult carries the default block.
        /// </summary>
        private Task<StatusResponse> BuildStatusResponse(DeviceProfile responseDeviceProfile)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;
            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, false, ResponseErrorCodes.None);

            StatusResponseAppResult appResult = null;

            return Task.FromResult(new StatusResponse
                                   {
                                       ResponseHeader = responseHeader,
                                       
                                       HasPrimaryApp = appResult != null,
                                       PrimaryAppResult = appResult ?? m_defaultAppResult
                                   });
        }
        /// <summary>
        /// Matches the success shape of BuildStatusResponse but sets HasError and the given code in
        /// the header.
        /// </summary>
        private Task<StatusResponse> BuildStatusResponseError(DeviceProfile response, ResponseErrorCodes errorCode)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;

            ResponseHeader responseHeader = BuildResponseHeader(response, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, true, errorCode);

            return Task.FromResult(new StatusResponse
                                   {
                                       ResponseHeader = responseHeader,

                                       HasPrimaryApp = false,
                                       PrimaryAppResult = m_defaultAppResult
                                   });
        }

        /// <summary>
        /// Keep-alive. It notifies the host with OnClientPing(profile, false) and returns only
        /// header-level status, including the recording flags.
        /// </summary>
        public override Task<StatusResponse> Ping(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                OnClientPing?.Invoke(responseDeviceProfile, false);

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Notifies the host through OnClientDisconnected. It still answers with an ordinary status
        /// reply, so the client receives confirmation.
        /// </summary>
        public override Task<StatusResponse> Disconnect(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                OnClientDisconnected?.Invoke(responseDeviceProfile);

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Starts recording into the folder configured in settings. A false result from the
        /// recorder is not reported as an error; the client learns the outcome from the IsRecording
        /// flags in the reply header.
        /// </summary>
        public override Task<StatusResponse> StartRecording(StartRecordingRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                IScreenRecorderService screenRecorderHelper = m_appBase.PlatformUtil.ScreenRecorderService;

                // The output folder is always taken from server settings; the request supplies
                // only the file-name prefix.
                string folderPath = AppBase.Instance.SettingsManager.GetSetting(AppSettings.RecordingFolderPath).StringValue;

                bool isRecordingStarted = screenRecorderHelper.StartRecording(
                    request.UsePremiumBuild,
                    request.EnableDuration,
                    request.DurationInSeconds,
                    request.EnableVideoCapture,
                    request.EnableSpeakerCapture,
                    request.EnableMicrophoneCapture,
                    folderPath,
                    request.RecordingFileNamePrefix);

                if (isRecordingStarted)
                {
                    OnRecordingStarted?.Invoke();
                }

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Same pattern as StartRecording: OnRecordingStopped fires only on a true result, and the
        /// reply header reports the recording state afterwards.
        /// </summary>
        public override Task<StatusResponse> StopRecording(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                bool isRecordingStopped = m_appBase.PlatformUtil.ScreenRecorderService.StopRecording();

                if (isRecordingStopped)
                {
                    OnRecordingStopped?.Invoke();
                }

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Builds one message of a capture stream. Width, height and TotalCount are repeated in
        /// every chunk, so a client can size its buffers from whichever message it reads first.
        /// </summary>
        private ScreenCaptureResponse BuildScreenCaptureResponse(DeviceProfile responseDeviceProfile, int width, int height, int totalCount, int currentIndex, ByteString captureData)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;

            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, false, ResponseErrorCodes.None);

            return new MeetingControlProto.ScreenCaptureResponse
                   {
                       ResponseHeader = responseHeader,

                       Width = width,
                       Height = height,
                       TotalCount = totalCount,
                       CurrentIndex = currentIndex,
                       CaptureData =  captureData
                   };
        }


        /// <summary>
        /// Single-message error reply for a capture stream. TotalCount and CurrentIndex keep their
        /// protobuf default of 0, and CaptureData is empty.
        /// </summary>
        private ScreenCaptureResponse BuildScreenCaptureResponseError(DeviceProfile responseDeviceProfile, ResponseErrorCodes errorCode)
        {
            bool isScreenRecorderHelperRecordingAudio = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingAudio;
            bool isScreenRecorderHelperRecordingVideo = m_appBase.PlatformUtil.ScreenRecorderService.IsRecordingVideo;

            ResponseHeader responseHeader = BuildResponseHeader(responseDeviceProfile, isScreenRecorderHelperRecordingAudio, isScreenRecorderHelperRecordingVideo, true, errorCode);

            return new ScreenCaptureResponse
                   {
                       ResponseHeader = responseHeader,

                       Width = 0,
                       Height = 0,
                       CaptureData = ByteString.Empty
            };
        }

        /// <summary>
        /// Server-streaming capture of the primary screen. The bitmap is grabbed and PNG-encoded
        /// synchronously, a copy is written to the screenshot folder, and the bytes are streamed by
        /// a background task. Returning that task keeps the gRPC call open until every chunk is
        /// written.
        /// </summary>
        public override Task CaptureScreen(StatusRequest request, IServerStreamWriter<ScreenCaptureResponse> responseStream, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return responseStream.WriteAsync(BuildScreenCaptureResponseError(responseDeviceProfile, errorCode));
            }

            Task sendTask;

            try
            {
                Rectangle bounds = m_appBase.PlatformUtil.GetPrimaryScreenBounds();
                
                using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        // Copies the screen area that starts at the bounds' top-left corner into
                        // the bitmap starting at its origin, for the full bounds size.
                        graphics.CopyFromScreen(new Point(bounds.Left, bounds.Top), Point.Empty, bounds.Size);

                        {   // Save a screen shot
                            string imagePath = Path.Combine(AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath).StringValue
                            , $"Capture {DateTime.Now:yy-MM-dd HH_mm_ss}.png"
                            );
                            // The disk save happens before any bytes are sent. If it throws, for
                            // example because the folder is missing, control jumps to the catch
                            // and the client receives only an Unknown error message.
                            bitmap.Save(imagePath, ImageFormat.Png);
                        }

                        using (MemoryStream imageStream = new MemoryStream())
                        {
                            // Encodes the same bitmap a second time, into memory, to obtain the
                            // bytes that are sent.
                            bitmap.Save(imageStream, ImageFormat.Png);
                            imageStream.Position = 0;
                            byte[] image = imageStream.ToArray();

                            // Width and height are copied into locals because the bitmap is
                            // disposed when the using blocks exit, before the background task
                            // reads them.
                            int width = bitmap.Width;
                            int height = bitmap.Height;
                            
                            // The lambda captures only the byte array and plain values, so
                            // disposing the bitmap, graphics and stream at the end of the using
                            // blocks does not affect the send.
                            sendTask = Task.Run(async () =>
                            {
                                await SendImageChunks(responseStream, responseDeviceProfile, width, height, image);
                                // Logged only after every chunk has been awaited. If splitting the
                                // image throws, this line is skipped and the exception faults the
                                // returned task.
                                Logs.Info("", "", image.Length.ToString());
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logs.Error(this.GetType().Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        $"Capture Primary Screen, Exception: {e.Message}");

                // Sends one error message in place of any image; the returned write task becomes
                // the call's completion.
                sendTask = responseStream.WriteAsync(BuildScreenCaptureResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown));
            }

            return sendTask;
        }

        /// <summary>
        /// Splits the PNG bytes into pieces of at most 1024*1024 bytes and writes them in order,
        /// each tagged with its index and the total count. For example, if the helper returns three
        /// chunks, the messages carry CurrentIndex 0, 1 and 2, each with TotalCount 3.
        /// </summary>
        private async Task SendImageChunks(IServerStreamWriter<ScreenCaptureResponse> responseStream, DeviceProfile responseDeviceProfile, int width, int height, byte[] image)
        {
            int totalCount = -1;
            List<MemoryStream> imageChunks = null;

            // Runs outside the try block, so a failure while splitting faults the task instead of
            // being logged here.
            imageChunks = await ArrayHelper.SpliteMemoryStreamAsync(image, 1024*1024);
            totalCount = imageChunks.Count;

            try
            {
                int currentIndex = 0;

                foreach (var imageChunk in imageChunks)
                {
                    // ByteString.FromStream reads from the stream's current position, so each
                    // chunk is rewound first.
                    imageChunk.Position = 0;
                    ByteString captureData = ByteString.FromStream(imageChunk);

                    // Writes are awaited one at a time because a gRPC server stream allows only
                    // one pending WriteAsync; starting a second before the first finishes throws.
                    await responseStream.WriteAsync(BuildScreenCaptureResponse(responseDeviceProfile, width, height, totalCount, currentIndex, captureData));
                    currentIndex++;
                }
            }
            catch (Exception e)
            {
                // A failure part-way is logged and not rethrown, so the call ends normally and the
                // client receives fewer than TotalCount messages.
                Logs.Error(this.GetType().Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        $"Send capture Primary Screen, Exception: {e.Message}");

                foreach (var imageChunk in imageChunks)
                {
                    imageChunk.Dispose();
                }
            }
        }

        /// <summary>
        /// Asks the host to show the clip-selection window; the region later sent by
        /// CaptureClippedScreen comes from OnGetClippedWindowBounds.
        /// </summary>
        public override Task<StatusResponse> ShowCaptureScreenClipWindow(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                OnShowClipWindow?.Invoke();

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Hides the clip window through OnHideClipWindow and answers with a plain status reply.
        /// </summary>
        public override Task<StatusResponse> CancelCaptureScreenClipWindow(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                OnHideClipWindow?.Invoke();

                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }

        /// <summary>
        /// Streams a capture of the region chosen in the clip window. It follows the same encode,
        /// save and chunked send path as CaptureScreen, but takes its bounds from the host and
        /// scales them first.
        /// </summary>
        public override Task CaptureClippedScreen(StatusRequest request, IServerStreamWriter<ScreenCaptureResponse> responseStream, ServerCallContext context)
        {
            // Runs before header validation, so even a rejected request hides the clip window.
            // Because it runs before CopyFromScreen, the window is already hidden when pixels are
            // copied.
            OnHideClipWindow?.Invoke();

            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return responseStream.WriteAsync(BuildScreenCaptureResponseError(responseDeviceProfile, errorCode));
            }

            Task sendTask;

            try
            {
                Rectangle bounds = OnGetClippedWindowBounds();

                // The scaled rectangle sets both the bitmap size and the source point, so the
                // image dimensions sent to the client are the scaled ones.
                Rectangle scaledBounds = m_appBase.PlatformUtil.GetScaledScreenBounds(bounds);

                using (Bitmap bitmap = new Bitmap(scaledBounds.Width, scaledBounds.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.CopyFromScreen(new Point(scaledBounds.Left, scaledBounds.Top), Point.Empty, scaledBounds.Size);

                        {   // Save a screen shot
                            string imagePath = Path.Combine(AppBase.Instance.SettingsManager.GetSetting(AppSettings.ScreenshotFolderPath).StringValue
                            , $"Capture {DateTime.Now:yy-MM-dd HH_mm_ss}.png"
                            );
                            bitmap.Save(imagePath, ImageFormat.Png);
                        }

                        using (MemoryStream imageStream = new MemoryStream())
                        {
                            bitmap.Save(imageStream, ImageFormat.Png);
                            imageStream.Position = 0;
                            byte[] image = imageStream.ToArray();

                            // Captured before disposal for the same reason as in CaptureScreen:
                            // the send task runs after the bitmap is gone.
                            int width = bitmap.Width;
                            int height = bitmap.Height;
                            
                            sendTask = Task.Run(async () =>
                            {
                                await SendImageChunks(responseStream, responseDeviceProfile, width, height, image);
                                Logs.Info("", "", image.Length.ToString());
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logs.Error(this.GetType().Name,
                                        MethodBase.GetCurrentMethod().Name,
                                        $"Capture Clipped Screen, Exception: {e.Message}");

                sendTask = responseStream.WriteAsync(BuildScreenCaptureResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown));
            }

            return sendTask;
        }

        /// <summary>
        /// Asks the host to verify premium status. A false result becomes an error reply with
        /// PremiumUpgradeInProgress, and true becomes a normal status reply.
        /// </summary>
        public override Task<StatusResponse> EnablePremiumEdition(StatusRequest request, ServerCallContext context)
        {
            if (!TryExtractHeader(request.RequestHeader, out DeviceProfile responseDeviceProfile, out ResponseErrorCodes errorCode))
            {
                return BuildStatusResponseError(responseDeviceProfile, errorCode);
            }

            try
            {
                // An exception from the host delegate, or an unassigned delegate, is caught below
                // and reported as an Unknown error.
                if (!OnVerifyPremiumEdition())
                {
                    return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.PremiumUpgradeInProgress);
                }
                
                return BuildStatusResponse(responseDeviceProfile);
            }
            catch (Exception e)
            {
                Logs.Error(e.ToString());
                return BuildStatusResponseError(responseDeviceProfile, ResponseErrorCodes.Unknown);
            }
        }
    }
}
