/*
 * Acts as a test phone: it reads the one address and port that the program saved as JSON and opens
 * an insecure gRPC channel to them. Its request headers carry a random device profile of its own
 * and the server's saved device id. Tests change MajorVersion or ServerDeviceId to produce refused
 * requests. Join drains a streamed capture into one byte array, and Dispose shuts the channel
 * down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using MeetingControlProto;
using MeetingControlServer.Core;
using Newtonsoft.Json;

namespace MeetingControl.Tests
{
    /// <summary>
    /// A phone as the server sees it: it connects to the address and port that the program saved,
    /// and sends its own device profile and the server's device id in each header.
    /// </summary>
    internal sealed class Phone : IDisposable
    {
        private readonly Channel _channel;

        public Phone(string name)
        {
            var ports = JsonConvert.DeserializeObject<Dictionary<string, int>>(
                AppBase.Instance.SettingsManager.GetSetting(AppSettings.AddressPortList).StringValue);
            // Single throws unless exactly one address and port are saved, so the tests rely on
            // the program listening on one address.
            _channel = new Channel(ports.Keys.Single(), ports.Values.Single(), ChannelCredentials.Insecure);
            Client = new MeetingControlService.MeetingControlServiceClient(_channel);
            Device = new DeviceProfile { DeviceId = Guid.NewGuid().ToString(), DeviceName = name, DeviceType = "Phone" };
            ServerDeviceId = AppBase.Instance.SettingsManager.GetSetting(AppSettings.DeviceId).StringValue;
        }

        public MeetingControlService.MeetingControlServiceClient Client { get; }
        public DeviceProfile Device { get; }
        public uint MajorVersion { get; set; } = 1;
        public string ServerDeviceId { get; set; }

        /// <summary>
        /// Each call builds a new header from the current MajorVersion and ServerDeviceId and a
        /// clone of Device, so later changes reach only headers built afterwards; the minor version
        /// is always 1.
        /// </summary>
        public RequestHeader Header() => new RequestHeader
        {
            MessageFormatMajorVersion = MajorVersion,
            MessageFormatMinorVersion = 1,
            ClientDevice = Device.Clone(),
            Timestamp = Timestamp.FromDateTime(DateTime.UtcNow),
            ServerDeviceId = ServerDeviceId,
        };

        public StatusRequest Status() => new StatusRequest { RequestHeader = Header() };

        /// <summary>Joins the streamed chunks in order.</summary>
        public static byte[] Join(AsyncServerStreamingCall<ScreenCaptureResponse> call, out ScreenCaptureResponse last)
        {
            using (call)
            using (var image = new MemoryStream())
            {
                last = null;
                // Result blocks on each MoveNext, so Join runs synchronously, and last stays null
                // if the stream sends nothing.
                while (call.ResponseStream.MoveNext().Result)
                {
                    last = call.ResponseStream.Current;
                    last.CaptureData.WriteTo(image);
                }
                return image.ToArray();
            }
        }

        public void Dispose()
        {
            // Blocks until the channel has shut down, so a using block ends only after the
            // connection is closed.
            _channel.ShutdownAsync().Wait();
        }
    }
}
