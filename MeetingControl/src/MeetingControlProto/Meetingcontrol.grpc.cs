#pragma warning disable 0414, 1591
#region Designer generated code

using System.Threading.Tasks;
using grpc = global::Grpc.Core;

namespace MeetingControlProto {
  /// <summary>
  ///  Defines and implements basic control functions for meeting control client softwares
  /// </summary>
  public static partial class MeetingControlService
  {
    static readonly string __ServiceName = global::MeetingControl.HashExtensions.StringDecoder.Decode("", 60437);

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class BufferMessageCheck<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (BufferMessageCheck<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::MeetingControlProto.StatusRequest> __Marshaller_StatusRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.StatusRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.FullStatusResponse> __Marshaller_FullStatusResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.FullStatusResponse.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.MicrophoneMuteRequest> __Marshaller_MicrophoneMuteRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.MicrophoneMuteRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.SpeakerMuteRequest> __Marshaller_SpeakerMuteRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.SpeakerMuteRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.SpeakerStatusResponse> __Marshaller_SpeakerStatusResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.SpeakerStatusResponse.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.SpeakerVolumeRequest> __Marshaller_SpeakerVolumeRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.SpeakerVolumeRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.WebCamSwitchRequest> __Marshaller_WebCamSwitchRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.WebCamSwitchRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.StartRecordingRequest> __Marshaller_StartRecordingRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.StartRecordingRequest.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.StatusResponse> __Marshaller_StatusResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.StatusResponse.Parser));
    static readonly grpc::Marshaller<global::MeetingControlProto.ScreenCaptureResponse> __Marshaller_ScreenCaptureResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MeetingControlProto.ScreenCaptureResponse.Parser));

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.FullStatusResponse> __Method_Connect = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.FullStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 60827),
        __Marshaller_StatusRequest,
        __Marshaller_FullStatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.MicrophoneMuteRequest, global::MeetingControlProto.FullStatusResponse> __Method_MuteMicrophone = new grpc::Method<global::MeetingControlProto.MicrophoneMuteRequest, global::MeetingControlProto.FullStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 63223),
        __Marshaller_MicrophoneMuteRequest,
        __Marshaller_FullStatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.SpeakerMuteRequest, global::MeetingControlProto.SpeakerStatusResponse> __Method_MuteSpeaker = new grpc::Method<global::MeetingControlProto.SpeakerMuteRequest, global::MeetingControlProto.SpeakerStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 58352),
        __Marshaller_SpeakerMuteRequest,
        __Marshaller_SpeakerStatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.SpeakerVolumeRequest, global::MeetingControlProto.SpeakerStatusResponse> __Method_SetSpeakerVolume = new grpc::Method<global::MeetingControlProto.SpeakerVolumeRequest, global::MeetingControlProto.SpeakerStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 59299),
        __Marshaller_SpeakerVolumeRequest,
        __Marshaller_SpeakerStatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.WebCamSwitchRequest, global::MeetingControlProto.FullStatusResponse> __Method_SwitchWebCam = new grpc::Method<global::MeetingControlProto.WebCamSwitchRequest, global::MeetingControlProto.FullStatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 61806),
        __Marshaller_WebCamSwitchRequest,
        __Marshaller_FullStatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StartRecordingRequest, global::MeetingControlProto.StatusResponse> __Method_StartRecording = new grpc::Method<global::MeetingControlProto.StartRecordingRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 59917),
        __Marshaller_StartRecordingRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_StopRecording = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 60641),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse> __Method_CaptureScreen = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 59462),
        __Marshaller_StatusRequest,
        __Marshaller_ScreenCaptureResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_ShowCaptureScreenClipWindow = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 59412),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_CancelCaptureScreenClipWindow = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 60686),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse> __Method_CaptureClippedScreen = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 58682),
        __Marshaller_StatusRequest,
        __Marshaller_ScreenCaptureResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_EnablePremiumEdition = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 62250),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_Ping = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 57524),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    static readonly grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse> __Method_Disconnect = new grpc::Method<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        global::MeetingControl.HashExtensions.StringDecoder.Decode("", 57480),
        __Marshaller_StatusRequest,
        __Marshaller_StatusResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.Services[0]; }
    }

    #region Service Methods

    /// <summary>
    /// Base class for server-side implementations of MeetingControlService
    /// </summary>
    [grpc::BindServiceMethod(typeof(MeetingControlService), nameof(BindService))]
    public abstract partial class MeetingControlServiceBase
    {
      /// <summary>
      /// Check if the client is available.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<FullStatusResponse> Connect(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary> Mute/unmute the microphone of the client. The client returns its resulting microphone mute state. </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<FullStatusResponse> MuteMicrophone(MicrophoneMuteRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary> Mute/unmute the speaker of the client. The client returns its resulting speaker mute state and volume. </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<SpeakerStatusResponse> MuteSpeaker(SpeakerMuteRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Change the volume of the speaker of the current client. Client returns its resulting volume.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<SpeakerStatusResponse> SetSpeakerVolume(SpeakerVolumeRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Switch the videoSource of the client.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<FullStatusResponse> SwitchWebCam(WebCamSwitchRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Start recording for the meeting.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> StartRecording(StartRecordingRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Stop recording for the meeting.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> StopRecording(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Ask the client to capture its screen along with the window.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task CaptureScreen(StatusRequest request, grpc::IServerStreamWriter<global::MeetingControlProto.ScreenCaptureResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Show a clipping window for capturing.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> ShowCaptureScreenClipWindow(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Cancel the capturing request from the client.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> CancelCaptureScreenClipWindow(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Ask the client to capture its screen with clip.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task CaptureClippedScreen(StatusRequest request, grpc::IServerStreamWriter<global::MeetingControlProto.ScreenCaptureResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Enable premium features on the client.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> EnablePremiumEdition(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Send a simple ping message to the client, test the connectivity.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> Ping(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Disconnect from the client.
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual Task<StatusResponse> Disconnect(StatusRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for MeetingControlService</summary>
    public partial class MeetingControlServiceClient : grpc::ClientBase<MeetingControlServiceClient>
    {
      /// <summary>Creates a new client for MeetingControlService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public MeetingControlServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for MeetingControlService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public MeetingControlServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected MeetingControlServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected MeetingControlServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Check if the client is available.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse Connect(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Connect(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Check if the client is available.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse Connect(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Connect, null, options, request);
      }
      /// <summary>
      /// Check if the client is available.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> ConnectAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ConnectAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Check if the client is available.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> ConnectAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Connect, null, options, request);
      }
      /// <summary> Mute/unmute the microphone of the client. The client returns its resulting microphone mute state. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse MuteMicrophone(global::MeetingControlProto.MicrophoneMuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MuteMicrophone(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> Mute/unmute the microphone of the client. The client returns its resulting microphone mute state. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse MuteMicrophone(global::MeetingControlProto.MicrophoneMuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_MuteMicrophone, null, options, request);
      }
      /// <summary> Mute/unmute the microphone of the client. The client returns its resulting microphone mute state. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> MuteMicrophoneAsync(global::MeetingControlProto.MicrophoneMuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MuteMicrophoneAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> Mute/unmute the microphone of the client. The client returns its resulting microphone mute state. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> MuteMicrophoneAsync(global::MeetingControlProto.MicrophoneMuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_MuteMicrophone, null, options, request);
      }
      /// <summary> Mute/unmute the speaker of the client. The client returns its resulting speaker mute state and volume. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.SpeakerStatusResponse MuteSpeaker(global::MeetingControlProto.SpeakerMuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MuteSpeaker(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> Mute/unmute the speaker of the client. The client returns its resulting speaker mute state and volume. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.SpeakerStatusResponse MuteSpeaker(global::MeetingControlProto.SpeakerMuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_MuteSpeaker, null, options, request);
      }
      /// <summary> Mute/unmute the speaker of the client. The client returns its resulting speaker mute state and volume. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.SpeakerStatusResponse> MuteSpeakerAsync(global::MeetingControlProto.SpeakerMuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return MuteSpeakerAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary> Mute/unmute the speaker of the client. The client returns its resulting speaker mute state and volume. </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.SpeakerStatusResponse> MuteSpeakerAsync(global::MeetingControlProto.SpeakerMuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_MuteSpeaker, null, options, request);
      }
      /// <summary>
      /// Change the volume of the speaker of the current client. Client returns its resulting volume.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.SpeakerStatusResponse SetSpeakerVolume(global::MeetingControlProto.SpeakerVolumeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetSpeakerVolume(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Change the volume of the speaker of the current client. Client returns its resulting volume.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.SpeakerStatusResponse SetSpeakerVolume(global::MeetingControlProto.SpeakerVolumeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetSpeakerVolume, null, options, request);
      }
      /// <summary>
      /// Change the volume of the speaker of the current client. Client returns its resulting volume.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.SpeakerStatusResponse> SetSpeakerVolumeAsync(global::MeetingControlProto.SpeakerVolumeRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetSpeakerVolumeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Change the volume of the speaker of the current client. Client returns its resulting volume.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.SpeakerStatusResponse> SetSpeakerVolumeAsync(global::MeetingControlProto.SpeakerVolumeRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetSpeakerVolume, null, options, request);
      }
      /// <summary>
      /// Switch the videoSource of the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse SwitchWebCam(global::MeetingControlProto.WebCamSwitchRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SwitchWebCam(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Switch the videoSource of the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.FullStatusResponse SwitchWebCam(global::MeetingControlProto.WebCamSwitchRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SwitchWebCam, null, options, request);
      }
      /// <summary>
      /// Switch the videoSource of the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> SwitchWebCamAsync(global::MeetingControlProto.WebCamSwitchRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SwitchWebCamAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Switch the videoSource of the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.FullStatusResponse> SwitchWebCamAsync(global::MeetingControlProto.WebCamSwitchRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SwitchWebCam, null, options, request);
      }
      /// <summary>
      /// Start recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse StartRecording(global::MeetingControlProto.StartRecordingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Start recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse StartRecording(global::MeetingControlProto.StartRecordingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StartRecording, null, options, request);
      }
      /// <summary>
      /// Start recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> StartRecordingAsync(global::MeetingControlProto.StartRecordingRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StartRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Start recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> StartRecordingAsync(global::MeetingControlProto.StartRecordingRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StartRecording, null, options, request);
      }
      /// <summary>
      /// Stop recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse StopRecording(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopRecording(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Stop recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse StopRecording(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_StopRecording, null, options, request);
      }
      /// <summary>
      /// Stop recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> StopRecordingAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopRecordingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Stop recording for the meeting.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> StopRecordingAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_StopRecording, null, options, request);
      }
      /// <summary>
      /// Ask the client to capture its screen along with the window.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::MeetingControlProto.ScreenCaptureResponse> CaptureScreen(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CaptureScreen(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ask the client to capture its screen along with the window.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::MeetingControlProto.ScreenCaptureResponse> CaptureScreen(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_CaptureScreen, null, options, request);
      }
      /// <summary>
      /// Show a clipping window for capturing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse ShowCaptureScreenClipWindow(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ShowCaptureScreenClipWindow(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Show a clipping window for capturing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse ShowCaptureScreenClipWindow(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_ShowCaptureScreenClipWindow, null, options, request);
      }
      /// <summary>
      /// Show a clipping window for capturing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> ShowCaptureScreenClipWindowAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ShowCaptureScreenClipWindowAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Show a clipping window for capturing.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> ShowCaptureScreenClipWindowAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_ShowCaptureScreenClipWindow, null, options, request);
      }
      /// <summary>
      /// Cancel the capturing request from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse CancelCaptureScreenClipWindow(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelCaptureScreenClipWindow(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Cancel the capturing request from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse CancelCaptureScreenClipWindow(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_CancelCaptureScreenClipWindow, null, options, request);
      }
      /// <summary>
      /// Cancel the capturing request from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> CancelCaptureScreenClipWindowAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CancelCaptureScreenClipWindowAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Cancel the capturing request from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> CancelCaptureScreenClipWindowAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_CancelCaptureScreenClipWindow, null, options, request);
      }
      /// <summary>
      /// Ask the client to capture its screen with clip.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::MeetingControlProto.ScreenCaptureResponse> CaptureClippedScreen(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return CaptureClippedScreen(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Ask the client to capture its screen with clip.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::MeetingControlProto.ScreenCaptureResponse> CaptureClippedScreen(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_CaptureClippedScreen, null, options, request);
      }
      /// <summary>
      /// Enable premium features on the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse EnablePremiumEdition(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnablePremiumEdition(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Enable premium features on the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse EnablePremiumEdition(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_EnablePremiumEdition, null, options, request);
      }
      /// <summary>
      /// Enable premium features on the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> EnablePremiumEditionAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return EnablePremiumEditionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Enable premium features on the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> EnablePremiumEditionAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_EnablePremiumEdition, null, options, request);
      }
      /// <summary>
      /// Send a simple ping message to the client, test the connectivity.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse Ping(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Ping(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Send a simple ping message to the client, test the connectivity.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse Ping(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>
      /// Send a simple ping message to the client, test the connectivity.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> PingAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PingAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Send a simple ping message to the client, test the connectivity.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> PingAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Ping, null, options, request);
      }
      /// <summary>
      /// Disconnect from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse Disconnect(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Disconnect(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Disconnect from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::MeetingControlProto.StatusResponse Disconnect(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Disconnect, null, options, request);
      }
      /// <summary>
      /// Disconnect from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> DisconnectAsync(global::MeetingControlProto.StatusRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return DisconnectAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Disconnect from the client.
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::MeetingControlProto.StatusResponse> DisconnectAsync(global::MeetingControlProto.StatusRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Disconnect, null, options, request);
      }
      protected override MeetingControlServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new MeetingControlServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(MeetingControlServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Connect, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.Connect))
          .AddMethod(__Method_MuteMicrophone, new grpc::UnaryServerMethod<global::MeetingControlProto.MicrophoneMuteRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.MuteMicrophone))
          .AddMethod(__Method_MuteSpeaker, new grpc::UnaryServerMethod<global::MeetingControlProto.SpeakerMuteRequest, global::MeetingControlProto.SpeakerStatusResponse>(serviceImpl.MuteSpeaker))
          .AddMethod(__Method_SetSpeakerVolume, new grpc::UnaryServerMethod<global::MeetingControlProto.SpeakerVolumeRequest, global::MeetingControlProto.SpeakerStatusResponse>(serviceImpl.SetSpeakerVolume))
          .AddMethod(__Method_SwitchWebCam, new grpc::UnaryServerMethod<global::MeetingControlProto.WebCamSwitchRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.SwitchWebCam))
          .AddMethod(__Method_StartRecording, new grpc::UnaryServerMethod<global::MeetingControlProto.StartRecordingRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.StartRecording))
          .AddMethod(__Method_StopRecording, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.StopRecording))
          .AddMethod(__Method_CaptureScreen, new grpc::ServerStreamingServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(serviceImpl.CaptureScreen))
          .AddMethod(__Method_ShowCaptureScreenClipWindow, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.ShowCaptureScreenClipWindow))
          .AddMethod(__Method_CancelCaptureScreenClipWindow, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.CancelCaptureScreenClipWindow))
          .AddMethod(__Method_CaptureClippedScreen, new grpc::ServerStreamingServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(serviceImpl.CaptureClippedScreen))
          .AddMethod(__Method_EnablePremiumEdition, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.EnablePremiumEdition))
          .AddMethod(__Method_Ping, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.Ping))
          .AddMethod(__Method_Disconnect, new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.Disconnect)).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, MeetingControlServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_Connect, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.Connect));
      serviceBinder.AddMethod(__Method_MuteMicrophone, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.MicrophoneMuteRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.MuteMicrophone));
      serviceBinder.AddMethod(__Method_MuteSpeaker, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.SpeakerMuteRequest, global::MeetingControlProto.SpeakerStatusResponse>(serviceImpl.MuteSpeaker));
      serviceBinder.AddMethod(__Method_SetSpeakerVolume, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.SpeakerVolumeRequest, global::MeetingControlProto.SpeakerStatusResponse>(serviceImpl.SetSpeakerVolume));
      serviceBinder.AddMethod(__Method_SwitchWebCam, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.WebCamSwitchRequest, global::MeetingControlProto.FullStatusResponse>(serviceImpl.SwitchWebCam));
      serviceBinder.AddMethod(__Method_StartRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StartRecordingRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.StartRecording));
      serviceBinder.AddMethod(__Method_StopRecording, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.StopRecording));
      serviceBinder.AddMethod(__Method_CaptureScreen, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(serviceImpl.CaptureScreen));
      serviceBinder.AddMethod(__Method_ShowCaptureScreenClipWindow, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.ShowCaptureScreenClipWindow));
      serviceBinder.AddMethod(__Method_CancelCaptureScreenClipWindow, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.CancelCaptureScreenClipWindow));
      serviceBinder.AddMethod(__Method_CaptureClippedScreen, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.ScreenCaptureResponse>(serviceImpl.CaptureClippedScreen));
      serviceBinder.AddMethod(__Method_EnablePremiumEdition, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.EnablePremiumEdition));
      serviceBinder.AddMethod(__Method_Ping, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.Ping));
      serviceBinder.AddMethod(__Method_Disconnect, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MeetingControlProto.StatusRequest, global::MeetingControlProto.StatusResponse>(serviceImpl.Disconnect));
    }

    #endregion

  }
}
#endregion
