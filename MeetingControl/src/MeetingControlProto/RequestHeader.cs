/*
 * Protocol Buffers message for a request header: two unsigned version numbers, an embedded
 * DeviceProfile for the client, a well-known Timestamp and a server device id string, numbered 1
 * to 5. Scalars and the string are written only when non-zero or non-empty, and the two
 * sub-messages only when non-null, so null means absent. Copying deep-clones the sub-messages.
 * Parsing and merging create them on demand and then fill them, so nested fields combine rather
 * than being replaced. Unknown fields are kept and re-emitted, and SpeakerVolumeRequest carries
 * this message as its field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  /// <summary>
  /// Request header
  /// </summary>
  public sealed class RequestHeader : pb::IMessage<RequestHeader>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives each parse a new empty RequestHeader to merge into.
    /// </summary>
    private static readonly pb::MessageParser<RequestHeader> _parser = new pb::MessageParser<RequestHeader>(() => new RequestHeader());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RequestHeader> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor's message list must match this message's position there, as
      // index 0 does for DeviceProfile.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestHeader() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestHeader(RequestHeader other) : this() {
      messageFormatMajorVersion_ = other.messageFormatMajorVersion_;
      messageFormatMinorVersion_ = other.messageFormatMinorVersion_;
      // Sub-messages are deep-copied through their own Clone, so editing the copy's ClientDevice
      // or Timestamp leaves the source alone; a null stays null.
      ClientDevice = other.clientDevice_ != null ? other.ClientDevice.Clone() : null;
      Timestamp = other.timestamp_ != null ? other.Timestamp.Clone() : null;
      serverDeviceId_ = other.serverDeviceId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestHeader Clone() {
      return new RequestHeader(this);
    }

    /// <summary>Field number for the "MessageFormatMajorVersion" field.</summary>
    public const int MessageFormatMajorVersionFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is not encoded, so a major version of 0 and a missing one look the
    /// same after parsing.
    /// </summary>
    private uint messageFormatMajorVersion_;
    /// <summary>
    /// message format major version
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MessageFormatMinorVersion {
      get { return messageFormatMinorVersion_; }
      set {
        messageFormatMinorVersion_ = value;
      }
    }

    /// <summary>Field number for the "ClientDevice" field.</summary>
    public const int ClientDeviceFieldNumber = 3;
    /// <summary>
    /// Null when no client device is set. This setter accepts null, unlike the string setters, and
    /// writing then skips the field.
    /// </summary>
    private global::MeetingControlProto.DeviceProfile clientDevice_;
    /// <summary>
    /// requesting client device profile
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::MeetingControlProto.DeviceProfile ClientDevice {
      get { return clientDevice_; }
      set {
        clientDevice_ = value;
      }
    }

    /// <summary>Field number for the "Timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;
    /// <summary>
    /// Null means no timestamp. Equality and hashing defer to Timestamp's own Equals and
    /// GetHashCode.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    /// <summary>
    /// timestamp when the request is created
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "ServerDeviceId" field.</summary>
    public const int ServerDeviceIdFieldNumber = 5;
    private string serverDeviceId_ = "";
    /// <summary>
    /// id of the server device the request is meant for
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ServerDeviceId {
      get { return serverDeviceId_; }
      set {
        // Rejects null like the DeviceProfile setters; the empty string is the unset value.
        serverDeviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RequestHeader);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RequestHeader other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageFormatMajorVersion != other.MessageFormatMajorVersion) return false;
      if (MessageFormatMinorVersion != other.MessageFormatMinorVersion) return false;
      // object.Equals treats two nulls as equal and otherwise calls DeviceProfile.Equals, which
      // compares field by field.
      if (!object.Equals(ClientDevice, other.ClientDevice)) return false;
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (ServerDeviceId != other.ServerDeviceId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each term enters only when the field would also be written, so headers that compare equal
      // produce equal hashes.
      if (MessageFormatMajorVersion != 0) hash ^= MessageFormatMajorVersion.GetHashCode();
      if (MessageFormatMinorVersion != 0) hash ^= MessageFormatMinorVersion.GetHashCode();
      if (clientDevice_ != null) hash ^= ClientDevice.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (ServerDeviceId.Length != 0) hash ^= ServerDeviceId.GetHashCode();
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
      if (MessageFormatMajorVersion != 0) {
        // Tags follow field number << 3 | wire type. Fields 1 and 2 are varints (type 0), giving 8
        // and 16. Fields 3 and 4 are length-delimited: 3<<3|2 = 26 and 4<<3|2 = 34. Field 5, a
        // string, is 5<<3|2 = 42.
        output.WriteRawTag(8);
        output.WriteUInt32(MessageFormatMajorVersion);
      }
      if (MessageFormatMinorVersion != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(MessageFormatMinorVersion);
      }
      if (clientDevice_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes a length prefix from the sub-message's own size and then its fields;
        // CalculateSize counts the same bytes through ComputeMessageSize.
        output.WriteMessage(ClientDevice);
      }
      if (timestamp_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Timestamp);
      }
      if (ServerDeviceId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ServerDeviceId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageFormatMajorVersion != 0) {
        // ComputeUInt32Size gives the varint length: 1 byte for values up to 127 and 2 up to
        // 16383. A major version of 300 therefore costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageFormatMajorVersion);
      }
      if (MessageFormatMinorVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageFormatMinorVersion);
      }
      if (clientDevice_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientDevice);
      }
      if (timestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (ServerDeviceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerDeviceId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RequestHeader other) {
      if (other == null) {
        return;
      }
      if (other.MessageFormatMajorVersion != 0) {
        MessageFormatMajorVersion = other.MessageFormatMajorVersion;
      }
      if (other.MessageFormatMinorVersion != 0) {
        MessageFormatMinorVersion = other.MessageFormatMinorVersion;
      }
      // A set sub-message in other is merged into ours field by field, and an empty one is created
      // first if ours is null. Merging a ClientDevice that has only DeviceName keeps our existing
      // DeviceId.
      if (other.clientDevice_ != null) {
        if (clientDevice_ == null) {
          ClientDevice = new global::MeetingControlProto.DeviceProfile();
        }
        ClientDevice.MergeFrom(other.ClientDevice);
      }
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      if (other.ServerDeviceId.Length != 0) {
        ServerDeviceId = other.ServerDeviceId;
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
          case 8: {
            MessageFormatMajorVersion = input.ReadUInt32();
            break;
          }
          case 16: {
            MessageFormatMinorVersion = input.ReadUInt32();
            break;
          }
          case 26: {
            // A repeated field 3 on the wire merges into the profile already read instead of
            // replacing it, matching MergeFrom. ReadMessage reads only as many bytes as the
            // encoded length.
            if (clientDevice_ == null) {
              ClientDevice = new global::MeetingControlProto.DeviceProfile();
            }
            input.ReadMessage(ClientDevice);
            break;
          }
          case 34: {
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 42: {
            // For the string, the last occurrence wins, unlike the sub-messages above.
            ServerDeviceId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
