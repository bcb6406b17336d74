/*
 * Protocol Buffers message for a status reply: a ResponseHeader as field 1, a HasPrimaryApp flag
 * as field 2 and a StatusResponseAppResult as field 3. The two sub-messages are optional
 * references that stay null until set. The flag is written only when true, so false and absent
 * cannot be told apart once parsed. Copying clones the sub-messages, while merging and parsing
 * create them on demand and merge into them. Unknown fields are kept and re-written after the
 * known ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

  /// <summary>
  /// Short status: a header and the primary app's presence and result.
  /// </summary>
  public sealed class StatusResponse : pb::IMessage<StatusResponse>, pb::IBufferMessage {
    /// <summary>
    /// The factory gives each parse a new empty StatusResponse to merge into.
    /// </summary>
    private static readonly pb::MessageParser<StatusResponse> _parser = new pb::MessageParser<StatusResponse>(() => new StatusResponse());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<StatusResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this message's position in the file descriptor's message list.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StatusResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StatusResponse(StatusResponse other) : this() {
      // Both sub-messages are copied through their own Clone, so the copy can change without
      // touching the original; nulls stay null.
      ResponseHeader = other.responseHeader_ != null ? other.ResponseHeader.Clone() : null;
      hasPrimaryApp_ = other.hasPrimaryApp_;
      PrimaryAppResult = other.primaryAppResult_ != null ? other.PrimaryAppResult.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public StatusResponse Clone() {
      return new StatusResponse(this);
    }

    /// <summary>Field number for the "ResponseHeader" field.</summary>
    public const int ResponseHeaderFieldNumber = 1;
    private global::MeetingControlProto.ResponseHeader responseHeader_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::MeetingControlProto.ResponseHeader ResponseHeader {
      get { return responseHeader_; }
      set {
        responseHeader_ = value;
      }
    }

    /// <summary>Field number for the "HasPrimaryApp" field.</summary>
    public const int HasPrimaryAppFieldNumber = 2;
    /// <summary>
    /// False is the unset value. This class does not keep the flag consistent with
    /// PrimaryAppResult, so either can be set without the other.
    /// </summary>
    private bool hasPrimaryApp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasPrimaryApp {
      get { return hasPrimaryApp_; }
      set {
        hasPrimaryApp_ = value;
      }
    }

    /// <summary>Field number for the "PrimaryAppResult" field.</summary>
    public const int PrimaryAppResultFieldNumber = 3;
    /// <summary>
    /// Null means not present. Unlike the flag, an empty but non-null result is still written, as
    /// its tag followed by a zero length.
    /// </summary>
    private global::MeetingControlProto.StatusResponseAppResult primaryAppResult_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::MeetingControlProto.StatusResponseAppResult PrimaryAppResult {
      get { return primaryAppResult_; }
      set {
        primaryAppResult_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as StatusResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(StatusResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise uses the sub-message's own Equals.
      if (!object.Equals(ResponseHeader, other.ResponseHeader)) return false;
      if (HasPrimaryApp != other.HasPrimaryApp) return false;
      if (!object.Equals(PrimaryAppResult, other.PrimaryAppResult)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (responseHeader_ != null) hash ^= ResponseHeader.GetHashCode();
      // The flag enters only when true, matching the write rule; true.GetHashCode() is 1.
      if (HasPrimaryApp != false) hash ^= HasPrimaryApp.GetHashCode();
      if (primaryAppResult_ != null) hash ^= PrimaryAppResult.GetHashCode();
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
      if (responseHeader_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ResponseHeader);
      }
      if (HasPrimaryApp != false) {
        // Tags: field 1, a message, is 1<<3|2 = 10; field 2, a bool varint, is 2<<3|0 = 16; field
        // 3, a message, is 3<<3|2 = 26.
        output.WriteRawTag(16);
        output.WriteBool(HasPrimaryApp);
      }
      if (primaryAppResult_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(PrimaryAppResult);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (responseHeader_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseHeader);
      }
      if (HasPrimaryApp != false) {
        // One tag byte plus the one-byte varint 1 that encodes true; false never reaches here.
        size += 1 + 1;
      }
      if (primaryAppResult_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrimaryAppResult);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(StatusResponse other) {
      if (other == null) {
        return;
      }
      if (other.responseHeader_ != null) {
        if (responseHeader_ == null) {
          ResponseHeader = new global::MeetingControlProto.ResponseHeader();
        }
        ResponseHeader.MergeFrom(other.ResponseHeader);
      }
      // False in other is skipped, so a merge can set the flag but never clear it.
      if (other.HasPrimaryApp != false) {
        HasPrimaryApp = other.HasPrimaryApp;
      }
      if (other.primaryAppResult_ != null) {
        if (primaryAppResult_ == null) {
          PrimaryAppResult = new global::MeetingControlProto.StatusResponseAppResult();
        }
        PrimaryAppResult.MergeFrom(other.PrimaryAppResult);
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
            if (responseHeader_ == null) {
              ResponseHeader = new global::MeetingControlProto.ResponseHeader();
            }
            input.ReadMessage(ResponseHeader);
            break;
          }
          case 16: {
            // ReadBool treats any non-zero varint as true; a later occurrence overwrites an
            // earlier one.
            HasPrimaryApp = input.ReadBool();
            break;
          }
          case 26: {
            // A repeated field 3 merges into the result already read instead of replacing it,
            // matching MergeFrom.
            if (primaryAppResult_ == null) {
              PrimaryAppResult = new global::MeetingControlProto.StatusResponseAppResult();
            }
            input.ReadMessage(PrimaryAppResult);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
