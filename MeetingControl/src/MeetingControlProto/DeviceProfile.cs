/*
 * Protocol Buffers message holding three string fields: device id, name and type, numbered 1 to 3.
 * Values arrive through the property setters or through parsing, where InternalMergeFrom reads
 * tagged fields off the wire. WriteTo and CalculateSize go the other way and skip every empty
 * string, so an all-empty profile encodes to zero bytes. Fields the parser does not recognise are
 * kept in _unknownFields and written back out after the known ones, so a parse-and-write round
 * trip keeps them. RequestHeader embeds this message as its field 3 and relies on Clone and
 * MergeFrom here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  /// <summary>
  /// Identity of one device: its id, display name and kind.
  /// </summary>
  public sealed class DeviceProfile : pb::IMessage<DeviceProfile>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives each parse a new empty DeviceProfile to merge into.
    /// </summary>
    private static readonly pb::MessageParser<DeviceProfile> _parser = new pb::MessageParser<DeviceProfile>(() => new DeviceProfile());
    /// <summary>
    /// Stays null until parsing or a merge meets an unrecognised field; every use below checks for
    /// null or passes it to UnknownFieldSet helpers that accept it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DeviceProfile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the file descriptor's message list, so
      // the index must match that position.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceProfile() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceProfile(DeviceProfile other) : this() {
      deviceId_ = other.deviceId_;
      deviceName_ = other.deviceName_;
      deviceType_ = other.deviceType_;
      // Strings are immutable, so sharing them is enough; the unknown-field set is cloned so later
      // merges into the copy do not reach the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DeviceProfile Clone() {
      return new DeviceProfile(this);
    }

    /// <summary>Field number for the "DeviceId" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private string deviceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DeviceId {
      get { return deviceId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field never holds null and the
        // Length checks elsewhere cannot fail; assign "" to clear it.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceName" field.</summary>
    public const int DeviceNameFieldNumber = 2;
    private string deviceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DeviceName {
      get { return deviceName_; }
      set {
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceType" field.</summary>
    public const int DeviceTypeFieldNumber = 3;
    private string deviceType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DeviceType {
      get { return deviceType_; }
      set {
        deviceType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DeviceProfile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DeviceProfile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceId != other.DeviceId) return false;
      if (DeviceName != other.DeviceName) return false;
      if (DeviceType != other.DeviceType) return false;
      // The static object.Equals treats two null sets as equal, which is the usual case when
      // nothing unknown was parsed.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Only non-empty fields are XORed in, the same fields that Equals can tell apart from the
      // default, so equal profiles hash equally; an all-empty profile hashes to 1.
      int hash = 1;
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (DeviceName.Length != 0) hash ^= DeviceName.GetHashCode();
      if (DeviceType.Length != 0) hash ^= DeviceType.GetHashCode();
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
      // Empty strings are the proto3 default and are not written.
      if (DeviceId.Length != 0) {
        // The wire tag is the field number shifted left 3 bits, OR'd with wire type 2
        // (length-delimited): 1<<3|2 = 10. Fields 2 and 3 give 18 and 26, and the cases in
        // InternalMergeFrom must use the same values.
        output.WriteRawTag(10);
        output.WriteString(DeviceId);
      }
      if (DeviceName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DeviceName);
      }
      if (DeviceType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DeviceType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (DeviceId.Length != 0) {
        // One byte for the tag, since tags for fields below 16 fit in one varint byte, plus
        // ComputeStringSize for the length prefix and UTF-8 bytes; "abc" costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (DeviceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (DeviceType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DeviceProfile other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a merge cannot clear a field. Merging {DeviceId="a"}
      // into {DeviceId="b", DeviceName="n"} gives id "a" and keeps name "n".
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      if (other.DeviceName.Length != 0) {
        DeviceName = other.DeviceName;
      }
      if (other.DeviceType.Length != 0) {
        DeviceType = other.DeviceType;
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
      // ReadTag returns 0 at the end of this message's input, which ends the loop. A field seen
      // twice keeps its last value. Any tag not listed goes to _unknownFields, including a known
      // field number sent with another wire type.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            DeviceId = input.ReadString();
            break;
          }
          case 18: {
            DeviceName = input.ReadString();
            break;
          }
          case 26: {
            DeviceType = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
