/*
 * Defines a byte-backed enumeration with a single member, Initial, whose value is zero.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace MeetingControl.HashExtensions
{
    internal enum InitialState :  byte { Initial = 0 }
}
