/*
 * Represents a protobuf message that carries an optional RequestHeader sub-message and a
 * ShouldMute flag, and reads and writes it in the protobuf binary format. Parsing enters through
 * Parser or MergeFrom(CodedInputStream), both of which lead to InternalMergeFrom. Writing goes
 * through WriteTo into InternalWriteTo, and CalculateSize must count exactly the bytes that
 * InternalWriteTo emits. Fields left at their defaults (a null header or a false flag) are skipped
 * on the wire. Tags the message does not recognize are kept in _unknownFields, so they survive a
 * read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  public sealed class MicrophoneMuteRequest : pb::IMessage<MicrophoneMuteRequest>, pb::IBufferMessage {
    /// <summary>
    /// A single shared parser; its factory lambda supplies a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MicrophoneMuteRequest> _parser = new pb::MessageParser<MicrophoneMuteRequest>(() => new MicrophoneMuteRequest());
    /// <summary>
    /// Collects wire fields that match no known tag; it stays null until one is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MicrophoneMuteRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position in the message types of the descriptor that
      // MeetingcontrolReflection holds, and it must line up with that order.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MicrophoneMuteRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MicrophoneMuteRequest(MicrophoneMuteRequest other) : this() {
      // The header is cloned so that the copy and the source never share one mutable sub-message;
      // the bool is copied by value.
      RequestHeader = other.requestHeader_ != null ? other.RequestHeader.Clone() : null;
      shouldMute_ = other.shouldMute_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MicrophoneMuteRequest Clone() {
      return new MicrophoneMuteRequest(this);
    }

    /// <summary>Field number for the "RequestHeader" field.</summary>
    public const int RequestHeaderFieldNumber = 1;
    private RequestHeader requestHeader_;
    /// <summary>
    /// This is the header and bellow is the request specific data
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestHeader RequestHeader {
      get { return requestHeader_; }
      set {
        requestHeader_ = value;
      }
    }

    /// <summary>Field number for the "ShouldMute" field.</summary>
    public const int ShouldMuteFieldNumber = 2;
    private bool shouldMute_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ShouldMute {
      get { return shouldMute_; }
      set {
        shouldMute_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MicrophoneMuteRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MicrophoneMuteRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null headers as equal, and a null header against a set one as
      // unequal, before calling RequestHeader's own Equals.
      if (!object.Equals(RequestHeader, other.RequestHeader)) return false;
      if (ShouldMute != other.ShouldMute) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each set field is XORed into a seed of 1; a null header or a false flag leaves the hash
      // unchanged, which matches how those defaults compare in Equals.
      int hash = 1;
      if (requestHeader_ != null) hash ^= RequestHeader.GetHashCode();
      if (ShouldMute != false) hash ^= ShouldMute.GetHashCode();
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
        // Tag 10 is field 1 with wire type 2, (1 << 3) | 2 = 10, meaning a length-delimited
        // sub-message follows.
        output.WriteRawTag(10);
        output.WriteMessage(RequestHeader);
      }
      if (ShouldMute != false) {
        // Tag 16 is field 2 with wire type 0, (2 << 3) | 0 = 16, a varint; false is the default
        // and is never written.
        output.WriteRawTag(16);
        output.WriteBool(ShouldMute);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (requestHeader_ != null) {
        // One byte for tag 10, plus the length prefix and body that ComputeMessageSize reports for
        // the header.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestHeader);
      }
      if (ShouldMute != false) {
        // One tag byte plus one varint byte, because true encodes as the single byte 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MicrophoneMuteRequest other) {
      if (other == null) {
        return;
      }
      // A header in other is merged field by field into the existing one instead of replacing it;
      // an empty header is created first when this message has none.
      if (other.requestHeader_ != null) {
        if (requestHeader_ == null) {
          RequestHeader = new global::MeetingControlProto.RequestHeader();
        }
        RequestHeader.MergeFrom(other.RequestHeader);
      }
      // Only a true value is copied, so merging a message whose flag is false never clears a flag
      // that is already set here.
      if (other.ShouldMute != false) {
        ShouldMute = other.ShouldMute;
      }
      // Unknown fields from both messages are combined, and the result may stay null when neither
      // has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including known field numbers sent with an unexpected wire type,
            // are stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 on the wire merges into the same header object instead of
            // replacing it.
            if (requestHeader_ == null) {
              RequestHeader = new global::MeetingControlProto.RequestHeader();
            }
            input.ReadMessage(RequestHeader);
            break;
          }
          case 16: {
            // If field 2 appears more than once, the last value read wins.
            ShouldMute = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
