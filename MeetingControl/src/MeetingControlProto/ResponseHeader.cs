/*
 * Defines a protocol buffer message carrying the header of a meeting control response: format
 * version numbers, the server's device profile, a creation timestamp, error status and several
 * state flags. Values move in through property setters, the copy constructor, MergeFrom or the
 * static Parser, and move out through WriteTo, whose byte count CalculateSize predicts. Under
 * proto3 rules a zero, false or null field counts as absent, so it is skipped when writing,
 * sizing, hashing and merging. Unrecognised tags met while parsing are kept in _unknownFields and
 * written back out, so they survive a parse and write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace MeetingControlProto {

  /// <summary>
  /// Response header
  /// </summary>
  public sealed class ResponseHeader : pb::IMessage<ResponseHeader>, pb::IBufferMessage {
    /// <summary>
    /// Holds fields whose tags the parser does not recognise; it stays null until one is read or
    /// merged in, and every method below checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResponseHeader> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 picks the third message type declared in the reflection descriptor, so it depends
      // on the declaration order there.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResponseHeader() {
    }

    /// <summary>
    /// Sub-messages are cloned rather than shared, so later edits to the copy's ServerDevice or
    /// Timestamp leave the source untouched; scalar fields are plain value copies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResponseHeader(ResponseHeader other) : this() {
      messageFormatMajorVersion_ = other.messageFormatMajorVersion_;
      messageFormatMinorVersion_ = other.messageFormatMinorVersion_;
      // The null test reads the backing field, so an absent sub-message stays null in the copy
      // instead of becoming an empty instance.
      ServerDevice = other.serverDevice_ != null ? other.ServerDevice.Clone() : null;
      Timestamp = other.timestamp_ != null ? other.Timestamp.Clone() : null;
      hasError_ = other.hasError_;
      errorCode_ = other.errorCode_;
      isRecordingAudio_ = other.isRecordingAudio_;
      isRecordingVideo_ = other.isRecordingVideo_;
      isPremiumBuildEnabled_ = other.isPremiumBuildEnabled_;
      // Unknown fields are cloned too, so the copy writes back the same unrecognised data as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResponseHeader Clone() {
      return new ResponseHeader(this);
    }

    /// <summary>Field number for the "MessageFormatMajorVersion" field.</summary>
    public const int MessageFormatMajorVersionFieldNumber = 1;

    /// <summary>
    /// Zero means absent on the wire: a header built with major version 0 writes no bytes for this
    /// field.
    /// </summary>
    private uint messageFormatMajorVersion_;

    /// <summary>
    /// message format major version
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public uint MessageFormatMajorVersion {
      get { return messageFormatMajorVersion_; }
      set {
        messageFormatMajorVersion_ = value;
      }
    }

    /// <summary>Field number for the "MessageFormatMinorVersion" field.</summary>
    public const int MessageFormatMinorVersionFieldNumber = 2;

    private uint messageFormatMinorVersion_;

    /// <summary>
    /// message format minor version
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public uint MessageFormatMinorVersion {
      get { return messageFormatMinorVersion_; }
      set {
        messageFormatMinorVersion_ = value;
      }
    }

    /// <summary>Field number for the "ServerDevice" field.</summary>
    public const int ServerDeviceFieldNumber = 3;

    /// <summary>
    /// Null means the field is absent; the setter accepts null, and writing, sizing and hashing all
    /// skip a null value.
    /// </summary>
    private global::MeetingControlProto.DeviceProfile serverDevice_;

    /// <summary>
    /// meeting control server device profile
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::MeetingControlProto.DeviceProfile ServerDevice {
      get { return serverDevice_; }
      set {
        serverDevice_ = value;
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;

    /// <summary>
    /// Like ServerDevice, null marks absence; MergeFrom and parsing create an empty Timestamp
    /// before merging into it.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;

    /// <summary>
    /// timestamp when the response is created
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "HasError" field.</summary>
    public const int HasErrorFieldNumber = 5;

    /// <summary>
    /// Paired with ErrorCode below, which is stored and sent on its own; the code never checks the
    /// two against each other.
    /// </summary>
    private bool hasError_;

    /// <summary>
    /// has error
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool HasError {
      get { return hasError_; }
      set {
        hasError_ = value;
      }
    }

    /// <summary>Field number for the "ErrorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 6;

    private uint errorCode_;

    /// <summary>
    /// error code
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public uint ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "IsRecordingAudio" field.</summary>
    public const int IsRecordingAudioFieldNumber = 7;

    private bool isRecordingAudio_;

    /// <summary>
    /// is audio recording in progress
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool IsRecordingAudio {
      get { return isRecordingAudio_; }
      set {
        isRecordingAudio_ = value;
      }
    }

    /// <summary>Field number for the "IsRecordingVideo" field.</summary>
    public const int IsRecordingVideoFieldNumber = 8;

    private bool isRecordingVideo_;

    /// <summary>
    /// is video recording in progress
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool IsRecordingVideo {
      get { return isRecordingVideo_; }
      set {
        isRecordingVideo_ = value;
      }
    }

    /// <summary>Field number for the "IsPremiumBuildEnabled" field.</summary>
    public const int IsPremiumBuildEnabledFieldNumber = 9;

    private bool isPremiumBuildEnabled_;

    /// <summary>
    /// is premium build enabled
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool IsPremiumBuildEnabled {
      get { return isPremiumBuildEnabled_; }
      set {
        isPremiumBuildEnabled_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResponseHeader);
    }

    /// <summary>
    /// Compares every field in field-number order and returns at the first difference; sub-messages
    /// are compared through their own Equals, and unknown fields count as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResponseHeader other) {
      // A null argument, including one produced when the object overload's cast fails, is never
      // equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageFormatMajorVersion != other.MessageFormatMajorVersion) return false;
      if (MessageFormatMinorVersion != other.MessageFormatMinorVersion) return false;
      if (!object.Equals(ServerDevice, other.ServerDevice)) return false;
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (HasError != other.HasError) return false;
      if (ErrorCode != other.ErrorCode) return false;
      if (IsRecordingAudio != other.IsRecordingAudio) return false;
      if (IsRecordingVideo != other.IsRecordingVideo) return false;
      if (IsPremiumBuildEnabled != other.IsPremiumBuildEnabled) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so fields at their default leave
    /// the result unchanged and two instances that are equal under Equals get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageFormatMajorVersion != 0) hash ^= MessageFormatMajorVersion.GetHashCode();
      if (MessageFormatMinorVersion != 0) hash ^= MessageFormatMinorVersion.GetHashCode();
      if (serverDevice_ != null) hash ^= ServerDevice.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (HasError != false) hash ^= HasError.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      if (IsRecordingAudio != false) hash ^= IsRecordingAudio.GetHashCode();
      if (IsRecordingVideo != false) hash ^= IsRecordingVideo.GetHashCode();
      if (IsPremiumBuildEnabled != false) hash ^= IsPremiumBuildEnabled.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging, not as the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below through the IBufferMessage
      // interface.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and appends unknown fields last; each tag is
    /// the field number shifted left three bits ORed with the wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (MessageFormatMajorVersion != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(MessageFormatMajorVersion);
      }
      if (MessageFormatMinorVersion != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MessageFormatMinorVersion);
      }
      if (serverDevice_ != null) {
        // Tag 26 is field 3 with wire type 2, so WriteMessage emits a length prefix before the
        // nested bytes.
        output.WriteRawTag(26);
        output.WriteMessage(ServerDevice);
      }
      if (timestamp_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Timestamp);
      }
      if (HasError != false) {
        // Tag 40 is field 5 as a varint; the guard means only true is ever written.
        output.WriteRawTag(40);
        output.WriteBool(HasError);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(ErrorCode);
      }
      if (IsRecordingAudio != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsRecordingAudio);
      }
      if (IsRecordingVideo != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsRecordingVideo);
      }
      if (IsPremiumBuildEnabled != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsPremiumBuildEnabled);
      }
      // Unrecognised fields kept from parsing are re-emitted here, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must count exactly the bytes InternalWriteTo emits, because a parent message uses this
    /// figure as the length prefix for this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageFormatMajorVersion != 0) {
        // One byte for the tag plus the varint length: a major version of 300 needs 9 bits, so two
        // varint bytes, giving 3 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageFormatMajorVersion);
      }
      if (MessageFormatMinorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageFormatMinorVersion);
      }
      if (serverDevice_ != null) {
        // ComputeMessageSize adds the nested message's length prefix to its body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerDevice);
      }
      if (timestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (HasError != false) {
        // One tag byte plus one byte for true; false adds nothing because it is never written.
        size += 1 + 1;
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ErrorCode);
      }
      if (IsRecordingAudio != false) {
        size += 1 + 1;
      }
      if (IsRecordingVideo != false) {
        size += 1 + 1;
      }
      if (IsPremiumBuildEnabled != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays only the non-default fields of other onto this instance, so merging can never reset
    /// a field back to 0, false or null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResponseHeader other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.MessageFormatMajorVersion != 0) {
        MessageFormatMajorVersion = other.MessageFormatMajorVersion;
      }
      if (other.MessageFormatMinorVersion != 0) {
        MessageFormatMinorVersion = other.MessageFormatMinorVersion;
      }
      if (other.serverDevice_ != null) {
        // When this side has no ServerDevice, an empty one is created first; otherwise the
        // incoming profile merges field by field into the existing one instead of replacing it.
        if (serverDevice_ == null) {
          ServerDevice = new global::MeetingControlProto.DeviceProfile();
        }
        ServerDevice.MergeFrom(other.ServerDevice);
      }
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      if (other.HasError != false) {
        HasError = other.HasError;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
      }
      if (other.IsRecordingAudio != false) {
        IsRecordingAudio = other.IsRecordingAudio;
      }
      if (other.IsRecordingVideo != false) {
        IsRecordingVideo = other.IsRecordingVideo;
      }
      if (other.IsPremiumBuildEnabled != false) {
        IsPremiumBuildEnabled = other.IsPremiumBuildEnabled;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below; reading into an instance that already holds
      // data merges rather than clears.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; a scalar field seen twice keeps its
    /// last value, while a repeated sub-message field merges into the instance already held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored instead of dropped, so WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            MessageFormatMajorVersion = input.ReadUInt32();
            break;
          }
          case 16: {
            MessageFormatMinorVersion = input.ReadUInt32();
            break;
          }
          case 26: {
            // The nested message is created only on first sight, so a second occurrence of field 3
            // merges into it.
            if (serverDevice_ == null) {
              ServerDevice = new global::MeetingControlProto.DeviceProfile();
            }
            input.ReadMessage(ServerDevice);
            break;
          }
          case 34: {
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 40: {
            HasError = input.ReadBool();
            break;
          }
          case 48: {
            ErrorCode = input.ReadUInt32();
            break;
          }
          case 56: {
            IsRecordingAudio = input.ReadBool();
            break;
          }
          case 64: {
            IsRecordingVideo = input.ReadBool();
            break;
          }
          case 72: {
            IsPremiumBuildEnabled = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser's factory makes an empty ResponseHeader, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ResponseHeader> _parser = new pb::MessageParser<ResponseHeader>(() => new ResponseHeader());
  }

}

#endregion
