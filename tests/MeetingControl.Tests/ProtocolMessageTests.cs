/*
 * Round-trips protocol messages through their protobuf byte form. Each message is built, written
 * with ToByteArray and read back with its generated Parser, then checked field by field and as a
 * whole. The header from Header() is also nested inside the volume request, so a message holding
 * another message is covered too.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using MeetingControlProto;
using Xunit;

namespace MeetingControl.Tests
{
    public class ProtocolMessageTests
    {
        /// <summary>
        /// Builds a new header on every call, so the equality check below compares two separate
        /// objects by their field values rather than by reference. The timestamp uses a UTC kind
        /// because Timestamp.FromDateTime rejects other kinds.
        /// </summary>
        private static RequestHeader Header() => new RequestHeader
        {
            MessageFormatMajorVersion = 1,
            MessageFormatMinorVersion = 1,
            ClientDevice = new DeviceProfile { DeviceId = "phone-1", DeviceName = "My Phone", DeviceType = "Phone" },
            Timestamp = Timestamp.FromDateTime(new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc)),
            ServerDeviceId = "server-1"
        };

        [Fact]
        public void Messages_survive_serialization_field_for_field()
        {
            var header = RequestHeader.Parser.ParseFrom(Header().ToByteArray());
            Assert.Equal(1u, header.MessageFormatMajorVersion);
            Assert.Equal("My Phone", header.ClientDevice.DeviceName);
            Assert.Equal("Phone", header.ClientDevice.DeviceType);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc), header.Timestamp.ToDateTime());
            Assert.Equal("server-1", header.ServerDeviceId);
            // Generated message equality compares every field, so it also catches any field the
            // single checks above do not look at.
            Assert.Equal(Header(), header);

            var status = new StatusResponse
            {
                ResponseHeader = new ResponseHeader { HasError = true, ErrorCode = 6, IsRecordingVideo = true },
                HasPrimaryApp = true,
                PrimaryAppResult = new StatusResponseAppResult { AppName = "Teams", IsMicrophoneSupported = true, IsWebcamOff = true }
            };
            var parsedStatus = StatusResponse.Parser.ParseFrom(status.ToByteArray());
            Assert.Equal(6u, parsedStatus.ResponseHeader.ErrorCode);
            Assert.True(parsedStatus.ResponseHeader.IsRecordingVideo);
            Assert.Equal("Teams", parsedStatus.PrimaryAppResult.AppName);
            Assert.Equal(status, parsedStatus);

            var volume = new SpeakerVolumeRequest { RequestHeader = Header(), RequestedSpeakerVolume = 42 };
            var parsedVolume = SpeakerVolumeRequest.Parser.ParseFrom(volume.ToByteArray());
            Assert.Equal(42, parsedVolume.RequestedSpeakerVolume);
            Assert.Equal(volume, parsedVolume);
        }
    }
}
