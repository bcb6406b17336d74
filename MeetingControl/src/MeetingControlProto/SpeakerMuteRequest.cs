/*
 * Represents a protobuf message with an optional RequestHeader sub-message and a ShouldMute flag;
 * its layout and code paths match MicrophoneMuteRequest field for field. Decoding runs from Parser
 * or MergeFrom(CodedInputStream) into InternalMergeFrom, and encoding runs from WriteTo into
 * InternalWriteTo. CalculateSize has to agree byte for byte with what InternalWriteTo writes. A
 * null header and a false flag are omitted when writing, and unrecognized tags are retained in
 * _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  public sealed class SpeakerMuteRequest : pb::IMessage<SpeakerMuteRequest>, pb::IBufferMessage {
    /// <summary>
    /// A shared parser built once per type; the lambda creates the empty message that each parse
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<SpeakerMuteRequest> _parser = new pb::MessageParser<SpeakerMuteRequest>(() => new SpeakerMuteRequest());
    /// <summary>
    /// Holds unrecognized wire fields; it is null until the first one is encountered.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SpeakerMuteRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 selects this message's entry in the MeetingcontrolReflection descriptor's message
      // types, so it depends on that list's order.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerMuteRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerMuteRequest(SpeakerMuteRequest other) : this() {
      // A deep copy of the header keeps later changes to either message's header from affecting
      // the other.
      RequestHeader = other.requestHeader_ != null ? other.RequestHeader.Clone() : null;
      shouldMute_ = other.shouldMute_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SpeakerMuteRequest Clone() {
      return new SpeakerMuteRequest(this);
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
      return Equals(other as SpeakerMuteRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SpeakerMuteRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null header on both sides counts as equal; otherwise comparison falls to RequestHeader's
      // Equals.
      if (!object.Equals(RequestHeader, other.RequestHeader)) return false;
      if (ShouldMute != other.ShouldMute) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults, so equal
      // messages hash alike.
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
        // 10 = (1 << 3) | 2: field 1, length-delimited, followed by the header's length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequestHeader);
      }
      if (ShouldMute != false) {
        // 16 = (2 << 3) | 0: field 2 as a varint, written only when the flag is true.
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
        // The tag takes one byte; ComputeMessageSize adds the length prefix and the header body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestHeader);
      }
      if (ShouldMute != false) {
        // A tag byte and a single value byte: true is the varint 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SpeakerMuteRequest other) {
      if (other == null) {
        return;
      }
      // An existing header absorbs other's header through RequestHeader.MergeFrom; one is created
      // only if this message had none.
      if (other.requestHeader_ != null) {
        if (requestHeader_ == null) {
          RequestHeader = new global::MeetingControlProto.RequestHeader();
        }
        RequestHeader.MergeFrom(other.RequestHeader);
      }
      // A false flag in other counts as unset, so it cannot turn off a true flag held here.
      if (other.ShouldMute != false) {
        ShouldMute = other.ShouldMute;
      }
      // Unknown fields from other are appended to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag marks the end of the input for this message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, or known numbers arriving with a different wire type, are preserved
            // here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Several field 1 entries on the wire are merged into one header.
            if (requestHeader_ == null) {
              RequestHeader = new global::MeetingControlProto.RequestHeader();
            }
            input.ReadMessage(RequestHeader);
            break;
          }
          case 16: {
            // A later field 2 overwrites any earlier one.
            ShouldMute = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
