/*
 * Holds a speaker status reply made of a nested response header, two flags and an integer volume,
 * and moves it to and from the protocol buffers binary format. Values live in private fields
 * behind plain properties. Writing goes through the fields in field-number order and skips any
 * that hold default values, and CalculateSize skips the same ones so its byte count matches.
 * Parsing and MergeFrom change only what the input carries, keep unrecognised fields in an
 * unknown-field set, and merge a nested header into the existing one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace MeetingControlProto {

  public sealed class SpeakerStatusResponse : pb::IMessage<SpeakerStatusResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse, which
    /// InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<SpeakerStatusResponse> _parser = new pb::MessageParser<SpeakerStatusResponse>(() => new SpeakerStatusResponse());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this type does not handle; those bytes are
    /// then written back out unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<SpeakerStatusResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 10 of the reflection descriptor's message types, so it depends on that
      // list's order lining up with this type.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SpeakerStatusResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SpeakerStatusResponse(SpeakerStatusResponse other) : this() {
      // The header is cloned rather than shared, so later edits to the copy's header leave the
      // source untouched; a null header stays null.
      responseHeader_ = other.responseHeader_ != null ? other.responseHeader_.Clone() : null;
      hasSpeaker_ = other.hasSpeaker_;
      isSpeakerDeviceMuted_ = other.isSpeakerDeviceMuted_;
      speakeVolume_ = other.speakeVolume_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SpeakerStatusResponse Clone() {
      return new SpeakerStatusResponse(this);
    }

    /// <summary>Field number for the "ResponseHeader" field.</summary>
    public const int ResponseHeaderFieldNumber = 1;
    private global::MeetingControlProto.ResponseHeader responseHeader_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::MeetingControlProto.ResponseHeader ResponseHeader {
      get { return responseHeader_; }
      set {
        responseHeader_ = value;
      }
    }

    /// <summary>Field number for the "HasSpeaker" field.</summary>
    public const int HasSpeakerFieldNumber = 2;
    private bool hasSpeaker_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool HasSpeaker {
      get { return hasSpeaker_; }
      set {
        hasSpeaker_ = value;
      }
    }

    /// <summary>Field number for the "IsSpeakerDeviceMuted" field.</summary>
    public const int IsSpeakerDeviceMutedFieldNumber = 3;
    private bool isSpeakerDeviceMuted_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsSpeakerDeviceMuted {
      get { return isSpeakerDeviceMuted_; }
      set {
        isSpeakerDeviceMuted_ = value;
      }
    }

    /// <summary>Field number for the "speakeVolume" field.</summary>
    public const int SpeakeVolumeFieldNumber = 4;
    /// <summary>
    /// Plain int with no range check; a negative value is still written, and protocol buffers
    /// encodes negative int32 values as ten-byte varints.
    /// </summary>
    private int speakeVolume_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int SpeakeVolume {
      get { return speakeVolume_; }
      set {
        speakeVolume_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SpeakerStatusResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SpeakerStatusResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null headers as equal and a null header against a set one as
      // unequal, otherwise deferring to the header's own Equals.
      if (!object.Equals(ResponseHeader, other.ResponseHeader)) return false;
      if (HasSpeaker != other.HasSpeaker) return false;
      if (IsSpeakerDeviceMuted != other.IsSpeakerDeviceMuted) return false;
      if (SpeakeVolume != other.SpeakeVolume) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Fields at their defaults are left out of the XOR, just as they are left out of the wire
      // form.
      int hash = 1;
      if (responseHeader_ != null) hash ^= ResponseHeader.GetHashCode();
      if (HasSpeaker != false) hash ^= HasSpeaker.GetHashCode();
      if (IsSpeakerDeviceMuted != false) hash ^= IsSpeakerDeviceMuted.GetHashCode();
      if (SpeakeVolume != 0) hash ^= SpeakeVolume.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag packs field number and wire type as (number << 3) | type: field 1 with
      // length-delimited type 2 gives 10, while fields 2, 3 and 4 as varints give 16, 24 and 32.
      if (responseHeader_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ResponseHeader);
      }
      // False and zero are never written, so a reader cannot tell an unset flag from one set to
      // false.
      if (HasSpeaker != false) {
        output.WriteRawTag(16);
        output.WriteBool(HasSpeaker);
      }
      if (IsSpeakerDeviceMuted != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSpeakerDeviceMuted);
      }
      if (SpeakeVolume != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SpeakeVolume);
      }
      // Unknown fields go after the known ones, keeping them intact across a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Has to stay in step with InternalWriteTo, since this size becomes the length prefix when
      // the message is nested in another.
      int size = 0;
      if (responseHeader_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseHeader);
      }
      if (HasSpeaker != false) {
        // One tag byte plus one value byte, because a bool varint is always a single byte.
        size += 1 + 1;
      }
      if (IsSpeakerDeviceMuted != false) {
        size += 1 + 1;
      }
      if (SpeakeVolume != 0) {
        // The tag takes one byte. For example, a volume of 50 adds 1 + 1 = 2 bytes, while 300
        // needs a two-byte varint and adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeakeVolume);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SpeakerStatusResponse other) {
      if (other == null) {
        return;
      }
      // The source header is merged into the existing one, which is created first if absent, so
      // fields unset in the source header keep their current values.
      if (other.responseHeader_ != null) {
        if (responseHeader_ == null) {
          ResponseHeader = new global::MeetingControlProto.ResponseHeader();
        }
        ResponseHeader.MergeFrom(other.ResponseHeader);
      }
      // Only true or non-zero values are copied over, so a merge cannot reset a flag to false or
      // the volume to zero.
      if (other.HasSpeaker != false) {
        HasSpeaker = other.HasSpeaker;
      }
      if (other.IsSpeakerDeviceMuted != false) {
        IsSpeakerDeviceMuted = other.IsSpeakerDeviceMuted;
      }
      if (other.SpeakeVolume != 0) {
        SpeakeVolume = other.SpeakeVolume;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below is stored as an unknown field instead of failing. This
          // includes a known field number arriving with an unexpected wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (responseHeader_ == null) {
              ResponseHeader = new global::MeetingControlProto.ResponseHeader();
            }
            // A repeated header field merges into the header already read rather than replacing
            // it.
            input.ReadMessage(ResponseHeader);
            break;
          }
          case 16: {
            // A later occurrence of the same scalar tag overwrites the earlier value, so the last
            // one read wins.
            HasSpeaker = input.ReadBool();
            break;
          }
          case 24: {
            IsSpeakerDeviceMuted = input.ReadBool();
            break;
          }
          case 32: {
            SpeakeVolume = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion Messages

#endregion Designer generated code
