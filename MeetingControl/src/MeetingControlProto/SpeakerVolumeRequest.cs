/*
 * Protocol Buffers message asking for a speaker volume: an embedded RequestHeader as field 1 and a
 * signed 32-bit volume as field 2. The header is written only when set and the volume only when
 * non-zero. A request for volume 0 therefore encodes the same as one that leaves the volume out,
 * and a receiver reads 0 either way. Parsing and MergeFrom build the header on demand and merge
 * into it. Unknown fields are carried through as in the other messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  /// <summary>
  /// Wraps a RequestHeader, which in turn holds a DeviceProfile, so a full request nests three
  /// message levels on the wire.
  /// </summary>
  public sealed class SpeakerVolumeRequest : pb::IMessage<SpeakerVolumeRequest>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives each parse a new empty SpeakerVolumeRequest to merge into.
    /// </summary>
    private static readonly pb::MessageParser<SpeakerVolumeRequest> _parser = new pb::MessageParser<SpeakerVolumeRequest>(() => new SpeakerVolumeRequest());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SpeakerVolumeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 must match this message's position in the file descriptor's message list.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerVolumeRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerVolumeRequest(SpeakerVolumeRequest other) : this() {
      // Deep copy of the header through RequestHeader.Clone, which also clones its ClientDevice
      // and Timestamp.
      RequestHeader = other.requestHeader_ != null ? other.RequestHeader.Clone() : null;
      requestedSpeakerVolume_ = other.requestedSpeakerVolume_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerVolumeRequest Clone() {
      return new SpeakerVolumeRequest(this);
    }

    /// <summary>Field number for the "RequestHeader" field.</summary>
    public const int RequestHeaderFieldNumber = 1;
    private RequestHeader requestHeader_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestHeader RequestHeader {
      get { return requestHeader_; }
      set {
        requestHeader_ = value;
      }
    }

    /// <summary>Field number for the "RequestedSpeakerVolume" field.</summary>
    public const int RequestedSpeakerVolumeFieldNumber = 2;
    /// <summary>
    /// No range check here: any int is stored and sent as given, and zero is the unset value.
    /// </summary>
    private int requestedSpeakerVolume_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RequestedSpeakerVolume {
      get { return requestedSpeakerVolume_; }
      set {
        requestedSpeakerVolume_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SpeakerVolumeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SpeakerVolumeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null headers as equal and otherwise compares them through
      // RequestHeader.Equals.
      if (!object.Equals(RequestHeader, other.RequestHeader)) return false;
      if (RequestedSpeakerVolume != other.RequestedSpeakerVolume) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (requestHeader_ != null) hash ^= RequestHeader.GetHashCode();
      if (RequestedSpeakerVolume != 0) hash ^= RequestedSpeakerVolume.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (requestHeader_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(RequestHeader);
      }
      if (RequestedSpeakerVolume != 0) {
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives to 64 bits, so any negative volume takes a 10-byte
        // varint. A volume of 50 takes one byte, so the field costs 1 + 1 = 2 bytes.
        output.WriteInt32(RequestedSpeakerVolume);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (requestHeader_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestHeader);
      }
      if (RequestedSpeakerVolume != 0) {
        // ComputeInt32Size mirrors that rule: 10 bytes for negatives, otherwise the varint length.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestedSpeakerVolume);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SpeakerVolumeRequest other) {
      if (other == null) {
        return;
      }
      if (other.requestHeader_ != null) {
        if (requestHeader_ == null) {
          RequestHeader = new global::MeetingControlProto.RequestHeader();
        }
        // The header merges field by field, so merging a header that carries only a Timestamp
        // leaves our version numbers and device alone.
        RequestHeader.MergeFrom(other.RequestHeader);
      }
      if (other.RequestedSpeakerVolume != 0) {
        RequestedSpeakerVolume = other.RequestedSpeakerVolume;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (requestHeader_ == null) {
              RequestHeader = new global::MeetingControlProto.RequestHeader();
            }
            input.ReadMessage(RequestHeader);
            break;
          }
          case 16: {
            // Tag 16 is field 2 with wire type 0 (2<<3|0); the last value read wins.
            RequestedSpeakerVolume = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
