/*
 * Holds one status snapshot as a protobuf message: a response header, device-presence and mute
 * flags, a volume integer and an optional primary-app result. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which hand off to InternalMergeFrom, and go out through WriteTo,
 * which hands off to InternalWriteTo. CalculateSize must count exactly the bytes InternalWriteTo
 * emits. A field left at its default (false, 0 or null) is skipped when writing, sizing, hashing
 * and merging, so an unset value and an explicit default look the same on the wire. Tags that this
 * class does not recognise are kept in _unknownFields and written back out, so they survive a
 * read-modify-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MeetingControlProto {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class FullStatusResponse : pb::IMessage<FullStatusResponse>, pb::IBufferMessage {
  /// <summary>
  /// Collects fields read from the wire whose tags match no case in InternalMergeFrom; stays null
  /// until the first such field arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "ResponseHeader" field.</summary>
  public const int ResponseHeaderFieldNumber = 1;
  /// <summary>
  /// Null means the header is absent, so it is neither written nor counted in the size.
  /// </summary>
  private global::MeetingControlProto.ResponseHeader ResponseHeader_;
  /// <summary>Field number for the "HasMicrophone" field.</summary>
  public const int HasMicrophoneFieldNumber = 2;
  private bool HasMicrophone_;
  /// <summary>Field number for the "HasSpeaker" field.</summary>
  public const int HasSpeakerFieldNumber = 3;
  private bool HasSpeaker_;
  /// <summary>Field number for the "HasWebcam" field.</summary>
  public const int HasWebcamFieldNumber = 4;
  private bool HasWebcam_;
  /// <summary>Field number for the "IsMicrophoneDeviceMuted" field.</summary>
  public const int IsMicrophoneDeviceMutedFieldNumber = 5;
  private bool IsMicrophoneDeviceMuted_;
  /// <summary>Field number for the "IsSpeakerDeviceMuted" field.</summary>
  public const int IsSpeakerDeviceMutedFieldNumber = 6;
  private bool IsSpeakerDeviceMuted_;
  /// <summary>Field number for the "SpeakeVolume" field.</summary>
  public const int SpeakeVolumeFieldNumber = 7;
  /// <summary>
  /// Plain int32 on the wire; a negative value is still encoded, but as a ten-byte varint.
  /// </summary>
  private int SpeakeVolume_;
  /// <summary>Field number for the "HasPrimaryApp" field.</summary>
  public const int HasPrimaryAppFieldNumber = 8;
  private bool HasPrimaryApp_;
  /// <summary>Field number for the "PrimaryAppResult" field.</summary>
  public const int PrimaryAppResultFieldNumber = 9;
  private global::MeetingControlProto.StatusResponseAppResult PrimaryAppResult_;

  /// <summary>
  /// The factory gives every parse a fresh empty instance, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<FullStatusResponse> _parser = new pb::MessageParser<FullStatusResponse>(() => new FullStatusResponse());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<FullStatusResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 5 selects the sixth message type in the generated file descriptor, so it depends on
    // the order of messages in the schema.
    get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FullStatusResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FullStatusResponse(FullStatusResponse other) : this() {
    // Sub-messages are cloned rather than shared, so changing the copy's header or app result
    // never reaches the source.
    ResponseHeader_ = other.ResponseHeader_ != null ? other.ResponseHeader_.Clone() : null;
    HasMicrophone_ = other.HasMicrophone_;
    HasSpeaker_ = other.HasSpeaker_;
    HasWebcam_ = other.HasWebcam_;
    IsMicrophoneDeviceMuted_ = other.IsMicrophoneDeviceMuted_;
    IsSpeakerDeviceMuted_ = other.IsSpeakerDeviceMuted_;
    SpeakeVolume_ = other.SpeakeVolume_;
    HasPrimaryApp_ = other.HasPrimaryApp_;
    PrimaryAppResult_ = other.PrimaryAppResult_ != null ? other.PrimaryAppResult_.Clone() : null;
    // Unknown fields are cloned as well, so the copy writes them back out just as the source
    // would.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FullStatusResponse Clone() {
    return new FullStatusResponse(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::MeetingControlProto.ResponseHeader ResponseHeader {
    get { return ResponseHeader_; }
    set {
      ResponseHeader_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasMicrophone {
    get { return HasMicrophone_; }
    set {
      HasMicrophone_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasSpeaker {
    get { return HasSpeaker_; }
    set {
      HasSpeaker_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasWebcam {
    get { return HasWebcam_; }
    set {
      HasWebcam_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsMicrophoneDeviceMuted {
    get { return IsMicrophoneDeviceMuted_; }
    set {
      IsMicrophoneDeviceMuted_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool IsSpeakerDeviceMuted {
    get { return IsSpeakerDeviceMuted_; }
    set {
      IsSpeakerDeviceMuted_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int SpeakeVolume {
    get { return SpeakeVolume_; }
    set {
      SpeakeVolume_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool HasPrimaryApp {
    get { return HasPrimaryApp_; }
    set {
      HasPrimaryApp_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::MeetingControlProto.StatusResponseAppResult PrimaryAppResult {
    get { return PrimaryAppResult_; }
    set {
      PrimaryAppResult_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A non-FullStatusResponse argument becomes null through the cast and so compares unequal.
    return Equals(other as FullStatusResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FullStatusResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null headers as equal and one null header as unequal, then falls
    // back to the header's own Equals.
    if (!object.Equals(ResponseHeader, other.ResponseHeader)) return false;
    if (HasMicrophone != other.HasMicrophone) return false;
    if (HasSpeaker != other.HasSpeaker) return false;
    if (HasWebcam != other.HasWebcam) return false;
    if (IsMicrophoneDeviceMuted != other.IsMicrophoneDeviceMuted) return false;
    if (IsSpeakerDeviceMuted != other.IsSpeakerDeviceMuted) return false;
    if (SpeakeVolume != other.SpeakeVolume) return false;
    if (HasPrimaryApp != other.HasPrimaryApp) return false;
    if (!object.Equals(PrimaryAppResult, other.PrimaryAppResult)) return false;
    // Unknown fields take part in equality, so two messages with the same known values can still
    // differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Each non-default field XORs its hash into a seed of 1; default fields are skipped, so an
    // empty message hashes to 1. A true bool hashes to 1, so with HasMicrophone and HasSpeaker
    // both true their contributions cancel and the hash stays 1.
    int hash = 1;
    if (ResponseHeader_ != null) hash ^= ResponseHeader.GetHashCode();
    if (HasMicrophone != false) hash ^= HasMicrophone.GetHashCode();
    if (HasSpeaker != false) hash ^= HasSpeaker.GetHashCode();
    if (HasWebcam != false) hash ^= HasWebcam.GetHashCode();
    if (IsMicrophoneDeviceMuted != false) hash ^= IsMicrophoneDeviceMuted.GetHashCode();
    if (IsSpeakerDeviceMuted != false) hash ^= IsSpeakerDeviceMuted.GetHashCode();
    if (SpeakeVolume != 0) hash ^= SpeakeVolume.GetHashCode();
    if (HasPrimaryApp != false) hash ^= HasPrimaryApp.GetHashCode();
    if (PrimaryAppResult_ != null) hash ^= PrimaryAppResult.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // Renders the message as JSON for logs and debugging; this text is not the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Goes through the buffer-based writer, which in turn calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (ResponseHeader_ != null) {
      // Each tag is the field number shifted left by three, ORed with the wire type: 10 = (1 << 3)
      // | 2, a length-delimited sub-message.
      output.WriteRawTag(10);
      output.WriteMessage(ResponseHeader);
    }
    if (HasMicrophone != false) {
      // 16 = (2 << 3) | 0, a varint; the bool tags 24, 32, 40, 48 and 64 follow the same rule for
      // fields 3 to 6 and 8.
      output.WriteRawTag(16);
      output.WriteBool(HasMicrophone);
    }
    if (HasSpeaker != false) {
      output.WriteRawTag(24);
      output.WriteBool(HasSpeaker);
    }
    if (HasWebcam != false) {
      output.WriteRawTag(32);
      output.WriteBool(HasWebcam);
    }
    if (IsMicrophoneDeviceMuted != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsMicrophoneDeviceMuted);
    }
    if (IsSpeakerDeviceMuted != false) {
      output.WriteRawTag(48);
      output.WriteBool(IsSpeakerDeviceMuted);
    }
    if (SpeakeVolume != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(SpeakeVolume);
    }
    if (HasPrimaryApp != false) {
      output.WriteRawTag(64);
      output.WriteBool(HasPrimaryApp);
    }
    if (PrimaryAppResult_ != null) {
      // 74 = (9 << 3) | 2; the app result is written length-prefixed like the header.
      output.WriteRawTag(74);
      output.WriteMessage(PrimaryAppResult);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after all known fields and in the order they were read.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ResponseHeader_ != null) {
      // One tag byte plus the length prefix and body that ComputeMessageSize reports.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseHeader);
    }
    if (HasMicrophone != false) {
      // One tag byte plus one varint byte; only true reaches this line, and true encodes as 1.
      size += 1 + 1;
    }
    if (HasSpeaker != false) {
      size += 1 + 1;
    }
    if (HasWebcam != false) {
      size += 1 + 1;
    }
    if (IsMicrophoneDeviceMuted != false) {
      size += 1 + 1;
    }
    if (IsSpeakerDeviceMuted != false) {
      size += 1 + 1;
    }
    if (SpeakeVolume != 0) {
      // For example, 50 takes 1 varint byte, so this adds 2; 300 takes 2 bytes, so this adds 3;
      // any negative value takes 10, so this adds 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeakeVolume);
    }
    if (HasPrimaryApp != false) {
      size += 1 + 1;
    }
    if (PrimaryAppResult_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PrimaryAppResult);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FullStatusResponse other) {
    // Merging null is a no-op, not an error.
    if (other == null) {
      return;
    }
    // Sub-messages merge field by field into the existing instance; one is created only when this
    // side has none, so unset parts of this header are kept.
    if (other.ResponseHeader_ != null) {
      if (ResponseHeader_ == null) {
        ResponseHeader = new global::MeetingControlProto.ResponseHeader();
      }
      ResponseHeader.MergeFrom(other.ResponseHeader);
    }
    // A false or zero in other counts as unset, so a merge can turn a flag on or change the volume
    // but can never reset them to false or 0.
    if (other.HasMicrophone != false) {
      HasMicrophone = other.HasMicrophone;
    }
    if (other.HasSpeaker != false) {
      HasSpeaker = other.HasSpeaker;
    }
    if (other.HasWebcam != false) {
      HasWebcam = other.HasWebcam;
    }
    if (other.IsMicrophoneDeviceMuted != false) {
      IsMicrophoneDeviceMuted = other.IsMicrophoneDeviceMuted;
    }
    if (other.IsSpeakerDeviceMuted != false) {
      IsSpeakerDeviceMuted = other.IsSpeakerDeviceMuted;
    }
    if (other.SpeakeVolume != 0) {
      SpeakeVolume = other.SpeakeVolume;
    }
    if (other.HasPrimaryApp != false) {
      HasPrimaryApp = other.HasPrimaryApp;
    }
    if (other.PrimaryAppResult_ != null) {
      if (PrimaryAppResult_ == null) {
        PrimaryAppResult = new global::MeetingControlProto.StatusResponseAppResult();
      }
      PrimaryAppResult.MergeFrom(other.PrimaryAppResult);
    }
    // Appends other's unknown fields to this message's set, creating the set if needed.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the input is used up or the message is closed, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any unrecognised tag, including a known field number sent with an unexpected wire
          // type, is stored here rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If a header appears more than once in the input, later copies merge into the first,
          // matching MergeFrom(FullStatusResponse).
          if (ResponseHeader_ == null) {
            ResponseHeader = new global::MeetingControlProto.ResponseHeader();
          }
          input.ReadMessage(ResponseHeader);
          break;
        }
        case 16: {
          // For scalar fields the last value read wins, and a false read from the wire overwrites
          // an earlier true.
          HasMicrophone = input.ReadBool();
          break;
        }
        case 24: {
          HasSpeaker = input.ReadBool();
          break;
        }
        case 32: {
          HasWebcam = input.ReadBool();
          break;
        }
        case 40: {
          IsMicrophoneDeviceMuted = input.ReadBool();
          break;
        }
        case 48: {
          IsSpeakerDeviceMuted = input.ReadBool();
          break;
        }
        case 56: {
          // The varint is read as int32, so a ten-byte negative encoding comes back as the same
          // negative value.
          SpeakeVolume = input.ReadInt32();
          break;
        }
        case 64: {
          HasPrimaryApp = input.ReadBool();
          break;
        }
        case 74: {
          if (PrimaryAppResult_ == null) {
            PrimaryAppResult = new global::MeetingControlProto.StatusResponseAppResult();
          }
          input.ReadMessage(PrimaryAppResult);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
