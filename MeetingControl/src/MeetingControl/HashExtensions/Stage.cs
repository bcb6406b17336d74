/*
 * Defines a byte-backed enumeration of three stages, Start, Middle and End, numbered zero to two.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace MeetingControl.HashExtensions
{
    internal enum Stage : byte { Start = 0, Middle = 1, End = 2 }
}
