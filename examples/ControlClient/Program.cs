// Example client standing in for the phone app: it reads the connection list that the server's QR
// code holds and runs one command of the MeetingControlService against the first connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using MeetingControl;
using MeetingControl.Models;
using MeetingControlProto;
using Newtonsoft.Json;

namespace ControlClient
{
    /// <summary>
    /// Exit codes are 0 when the call completed, 1 when the gRPC call failed, and 2 for bad usage
    /// or arguments.
    /// </summary>
    internal static class Program
    {
        private const string Usage = "usage: ControlClient CONNECTION-JSON COMMAND [ARG]\n" +
            "commands: connect, ping, disconnect, mute-mic on|off, mute-speaker on|off, volume N, webcam on|off,\n" +
            "          capture FILE, clip-show, clip-cancel, capture-clip FILE, record-start [seconds], record-stop, premium";

        /// <summary>
        /// args[0] is a JSON array of ServerConnection, args[1] the command and args[2] its
        /// optional argument. For example, ControlClient '[{...}]' volume 40 sends one
        /// SetSpeakerVolume call with 40.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            // Only the first connection is used. This runs before the try, so malformed JSON or an
            // empty list throws out of Main instead of printing usage.
            ServerConnection server = JsonConvert.DeserializeObject<List<ServerConnection>>(args[0]).First();
            string argument = args.Length > 2 ? args[2] : null;
            // A plaintext channel to the address and port from the JSON. It is shut down in the
            // finally block on every path after this line.
            var channel = new Channel(server.IpAddress, server.Port, ChannelCredentials.Insecure);
            try
            {
                var client = new MeetingControlService.MeetingControlServiceClient(channel);
                // A single 30-second deadline for the call. For the streamed captures it covers
                // the whole stream; when it runs out the call fails with RpcException and the
                // program exits with 1.
                var options = new CallOptions(deadline: DateTime.UtcNow.AddSeconds(30));
                // A request that carries only the header serves every command that takes no
                // argument.
                var status = new StatusRequest { RequestHeader = Header(server) };
                switch (args[1])
                {
                    case "connect": Print(client.Connect(status, options)); break;
                    case "ping": Print(client.Ping(status, options)); break;
                    case "disconnect": Print(client.Disconnect(status, options)); break;
                    case "mute-mic":
                        // OnOff throws ArgumentException for anything but "on" or "off", including
                        // a missing argument, and the second catch turns that into exit code 2.
                        Print(client.MuteMicrophone(new MicrophoneMuteRequest { RequestHeader = Header(server), ShouldMute = OnOff(argument) }, options));
                        break;
                    case "mute-speaker":
                        Print(client.MuteSpeaker(new SpeakerMuteRequest { RequestHeader = Header(server), ShouldMute = OnOff(argument) }, options));
                        break;
                    case "volume":
                        // A missing argument throws ArgumentNullException and a non-number throws
                        // FormatException, both ending with exit code 2. A number outside the int
                        // range throws OverflowException, which neither catch takes.
                        Print(client.SetSpeakerVolume(new SpeakerVolumeRequest { RequestHeader = Header(server), RequestedSpeakerVolume = int.Parse(argument) }, options));
                        break;
                    case "webcam":
                        // The request asks whether to turn the camera off, so "on" sends
                        // ShouldTurnOff=false and "off" sends true.
                        Print(client.SwitchWebCam(new WebCamSwitchRequest { RequestHeader = Header(server), ShouldTurnOff = !OnOff(argument) }, options));
                        break;
                    // A missing FILE is not checked here. If data arrives, File.WriteAllBytes then
                    // throws ArgumentNullException, which gives exit code 2.
                    case "capture": Save(client.CaptureScreen(status, options), argument); break;
                    case "clip-show": Print(client.ShowCaptureScreenClipWindow(status, options)); break;
                    case "clip-cancel": Print(client.CancelCaptureScreenClipWindow(status, options)); break;
                    case "capture-clip": Save(client.CaptureClippedScreen(status, options), argument); break;
                    case "record-start":
                        // Always asks for both video and microphone. With no argument the
                        // recording has no duration; with 60, EnableDuration is true and
                        // DurationInSeconds is 60.
                        Print(client.StartRecording(new StartRecordingRequest
                        {
                            RequestHeader = Header(server),
                            EnableVideoCapture = true,
                            EnableMicrophoneCapture = true,
                            EnableDuration = argument != null,
                            DurationInSeconds = argument != null ? int.Parse(argument) : 0,
                            RecordingFileNamePrefix = "ControlClient ",
                        }, options));
                        break;
                    case "record-stop": Print(client.StopRecording(status, options)); break;
                    case "premium": Print(client.EnablePremiumEdition(status, options)); break;
                    default:
                        Console.Error.WriteLine(Usage);
                        return 2;
                }
                // Reached for every known command, even when the server's header has HasError set.
                return 0;
            }
            catch (RpcException e)
            {
                // Covers unreachable servers, an exceeded deadline and errors returned as gRPC
                // status.
                Console.Error.WriteLine($"call failed: {e.Status.StatusCode} {e.Status.Detail}");
                return 1;
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
                // ArgumentNullException is an ArgumentException, so it also ends here.
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
            finally
            {
                // Waits for the shutdown to finish on every exit path, including the returns
                // inside the try.
                channel.ShutdownAsync().Wait();
            }
        }

        /// <summary>
        /// Built fresh for each request, so Timestamp is the time of sending. DeviceId is fixed per
        /// machine name, so repeated runs present the same client device. A missing server DeviceId
        /// is sent as an empty string because protobuf string fields reject null.
        /// </summary>
        private static RequestHeader Header(ServerConnection server) => new RequestHeader
        {
            MessageFormatMajorVersion = (uint)server.MajorVersion,
            MessageFormatMinorVersion = (uint)server.MinorVersion,
            ClientDevice = new DeviceProfile { DeviceId = "ControlClient-" + Environment.MachineName, DeviceName = "Example client", DeviceType = "Phone" },
            Timestamp = Timestamp.FromDateTime(DateTime.UtcNow),
            ServerDeviceId = server.DeviceId ?? "",
        };

        /// <summary>
        /// Matches exactly and is case-sensitive, so "On" is rejected.
        /// </summary>
        private static bool OnOff(string value)
        {
            if (value == "on") return true;
            if (value == "off") return false;
            throw new ArgumentException("expected on or off, got " + value);
        }

        private static void Print(ResponseHeader header)
        {
            Console.WriteLine($"hasError: {header.HasError}");
            // The code is printed as a number and as a ResponseErrorCodes name; a value with no
            // enum member prints as the number again.
            Console.WriteLine($"errorCode: {header.ErrorCode} ({(ResponseErrorCodes)header.ErrorCode})");
            // The null-conditional operator lets a header without ServerDevice print empty fields
            // instead of throwing.
            Console.WriteLine($"serverDevice: {header.ServerDevice?.DeviceName} {header.ServerDevice?.DeviceId}");
            Console.WriteLine($"isRecordingVideo: {header.IsRecordingVideo}");
            Console.WriteLine($"isRecordingAudio: {header.IsRecordingAudio}");
            Console.WriteLine($"isPremiumBuildEnabled: {header.IsPremiumBuildEnabled}");
        }

        /// <summary>
        /// PrimaryAppResult is read only when HasPrimaryApp is set.
        /// </summary>
        private static void Print(bool hasPrimaryApp, StatusResponseAppResult app)
        {
            Console.WriteLine($"hasPrimaryApp: {hasPrimaryApp}");
            if (hasPrimaryApp)
                Console.WriteLine($"primaryApp: {app.AppName} microphoneMuted={app.IsMicrophoneMuted} webcamOff={app.IsWebcamOff}");
        }

        /// <summary>
        /// The overload is picked at compile time from each RPC's response type; every overload
        /// prints the shared header first.
        /// </summary>
        private static void Print(StatusResponse response)
        {
            Print(response.ResponseHeader);
            Print(response.HasPrimaryApp, response.PrimaryAppResult);
        }

        private static void Print(SpeakerStatusResponse response)
        {
            Print(response.ResponseHeader);
            Console.WriteLine($"hasSpeaker: {response.HasSpeaker}");
            Console.WriteLine($"speakerMuted: {response.IsSpeakerDeviceMuted}");
            Console.WriteLine($"volume: {response.SpeakeVolume}");
        }

        private static void Print(FullStatusResponse response)
        {
            Print(response.ResponseHeader);
            Console.WriteLine($"hasMicrophone: {response.HasMicrophone}");
            Console.WriteLine($"microphoneMuted: {response.IsMicrophoneDeviceMuted}");
            Console.WriteLine($"hasSpeaker: {response.HasSpeaker}");
            Console.WriteLine($"speakerMuted: {response.IsSpeakerDeviceMuted}");
            Console.WriteLine($"volume: {response.SpeakeVolume}");
            Console.WriteLine($"hasWebcam: {response.HasWebcam}");
            Print(response.HasPrimaryApp, response.PrimaryAppResult);
        }

        /// <summary>
        /// Joins the streamed chunks in order into the file.
        /// </summary>
        private static void Save(AsyncServerStreamingCall<ScreenCaptureResponse> call, string path)
        {
            // Both the call and the buffer are disposed at the end. Disposing the call cancels it
            // if the stream has not finished.
            using (call)
            using (var file = new MemoryStream())
            {
                // Chunks are appended in arrival order, but only the last message's header and
                // size are printed.
                ScreenCaptureResponse last = null;
                // Each MoveNext is waited for synchronously until the server ends the stream.
                while (call.ResponseStream.MoveNext().Result)
                {
                    last = call.ResponseStream.Current;
                    last.CaptureData.WriteTo(file);
                }
                // An empty stream prints a notice and writes no file.
                if (last == null)
                {
                    Console.WriteLine("no response");
                    return;
                }
                Print(last.ResponseHeader);
                Console.WriteLine($"size: {last.Width}x{last.Height} in {last.TotalCount} chunks");
                // If every chunk was empty, the header and size are still printed but no file is
                // written.
                if (file.Length > 0)
                {
                    File.WriteAllBytes(path, file.ToArray());
                    Console.WriteLine($"written: {path} ({file.Length} bytes)");
                }
            }
        }
    }
}
