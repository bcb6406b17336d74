/*
 * Holds a protobuf message with an optional response header, four int32 values (width, height,
 * total count, current index) and a byte payload, and converts it to and from the protobuf wire
 * format. Reading enters through Parser or MergeFrom(CodedInputStream), which hand off to
 * InternalMergeFrom to consume tags one by one. Writing enters through WriteTo, which hands off to
 * InternalWriteTo, and CalculateSize must skip exactly the same fields so that length prefixes
 * match. Fields at their default (null header, zero, empty bytes) are left out of the output,
 * ignored when merging and left out of the hash. Tags the class does not recognize are kept in
 * _unknownFields and written back after the known fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace MeetingControlProto {

  /// <summary>
  /// *截图返回
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ScreenCaptureResponse : pb::IMessage<ScreenCaptureResponse>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields read with tags this class does not handle. It stays null until one arrives, and
    /// equality, hashing, sizing and writing all treat null as having none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "response_header" field.</summary>
    public const int ResponseHeaderFieldNumber = 1;
    /// <summary>
    /// Null means the header is absent. It is written only when non-null, whereas the int fields
    /// count as absent when they are zero.
    /// </summary>
    private global::MeetingControlProto.ResponseHeader responseHeader_;

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 2;
    private int width_;

    /// <summary>Field number for the "height" field.</summary>
    public const int HeightFieldNumber = 3;
    private int height_;

    /// <summary>Field number for the "total_count" field.</summary>
    public const int TotalCountFieldNumber = 4;
    private int totalCount_;

    /// <summary>Field number for the "current_index" field.</summary>
    public const int CurrentIndexFieldNumber = 5;
    private int currentIndex_;

    /// <summary>Field number for the "capture_data" field.</summary>
    public const int CaptureDataFieldNumber = 6;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, and the setter rejects null, so
    /// CaptureData.Length can be read without a null check.
    /// </summary>
    private pb::ByteString captureData_ = pb::ByteString.Empty;

    /// <summary>
    /// Each parse builds a fresh instance with the parameterless constructor and then merges the
    /// input into it.
    /// </summary>
    private static readonly pb::MessageParser<ScreenCaptureResponse> _parser = new pb::MessageParser<ScreenCaptureResponse>(() => new ScreenCaptureResponse());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ScreenCaptureResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 selects this message from the file-level descriptor's MessageTypes list, so
      // reordering the messages there would change which descriptor is returned.
      get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ScreenCaptureResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ScreenCaptureResponse(ScreenCaptureResponse other) : this() {
      // The header is deep-copied with Clone, so edits to the copy's header do not reach the
      // original. The ByteString is shared as it is because ByteString is immutable.
      responseHeader_ = other.responseHeader_ != null ? other.responseHeader_.Clone() : null;
      width_ = other.width_;
      height_ = other.height_;
      totalCount_ = other.totalCount_;
      currentIndex_ = other.currentIndex_;
      captureData_ = other.captureData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ScreenCaptureResponse Clone() {
      return new ScreenCaptureResponse(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::MeetingControlProto.ResponseHeader ResponseHeader {
      get { return responseHeader_; }
      set {
        responseHeader_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Height {
      get { return height_; }
      set {
        height_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrentIndex {
      get { return currentIndex_; }
      set {
        currentIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString CaptureData {
      get { return captureData_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule stated
        // on the field.
        captureData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ScreenCaptureResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ScreenCaptureResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null headers as equal and one null header as unequal before it
      // calls the header's own Equals.
      if (!object.Equals(ResponseHeader, other.ResponseHeader)) return false;
      if (Width != other.Width) return false;
      if (Height != other.Height) return false;
      if (TotalCount != other.TotalCount) return false;
      if (CurrentIndex != other.CurrentIndex) return false;
      // ByteString's != compares byte contents, not references.
      if (CaptureData != other.CaptureData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starting from 1 and XOR-ing only non-default fields keeps the hash consistent with Equals.
      // For example, a message whose Width was set to 0 hashes to the same value as one that was
      // never touched.
      int hash = 1;
      if (responseHeader_ != null) hash ^= ResponseHeader.GetHashCode();
      if (Width != 0) hash ^= Width.GetHashCode();
      if (Height != 0) hash ^= Height.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (CurrentIndex != 0) hash ^= CurrentIndex.GetHashCode();
      if (CaptureData.Length != 0) hash ^= CaptureData.GetHashCode();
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
      // WriteRawMessage leads into InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (responseHeader_ != null) {
        // Each tag is the field number shifted left three bits plus the wire type. The header is
        // (1<<3)|2 = 10, length-delimited; Width is (2<<3)|0 = 16, varint; the capture data is
        // (6<<3)|2 = 50.
        output.WriteRawTag(10);
        output.WriteMessage(ResponseHeader);
      }
      if (Width != 0) {
        output.WriteRawTag(16);
        // WriteInt32 encodes a negative value as a ten-byte varint, so a negative Width costs more
        // bytes than a positive one.
        output.WriteInt32(Width);
      }
      if (Height != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Height);
      }
      if (TotalCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalCount);
      }
      if (CurrentIndex != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurrentIndex);
      }
      if (CaptureData.Length != 0) {
        output.WriteRawTag(50);
        output.WriteBytes(CaptureData);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after the known fields in field-number order.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (responseHeader_ != null) {
        // The leading 1 is the single tag byte, which is enough because every field number here is
        // below 16. ComputeMessageSize also counts the nested length prefix. Each branch must
        // mirror InternalWriteTo exactly.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseHeader);
      }
      if (Width != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Width);
      }
      if (Height != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Height);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (CurrentIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentIndex);
      }
      if (CaptureData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(CaptureData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ScreenCaptureResponse other) {
      if (other == null) {
        return;
      }
      if (other.responseHeader_ != null) {
        if (responseHeader_ == null) {
          // A missing header is created and then merged into field by field rather than replaced,
          // so an existing header keeps the values the other message leaves at their defaults.
          ResponseHeader = new global::MeetingControlProto.ResponseHeader();
        }
        ResponseHeader.MergeFrom(other.ResponseHeader);
      }
      // A zero in other cannot be told apart from an unset field, so a merge never overwrites a
      // nonzero value with 0. For example, this.Width = 640 merged with other.Width = 0 stays 640.
      if (other.Width != 0) {
        Width = other.Width;
      }
      if (other.Height != 0) {
        Height = other.Height;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.CurrentIndex != 0) {
        CurrentIndex = other.CurrentIndex;
      }
      if (other.CaptureData.Length != 0) {
        // The bytes are replaced outright, not concatenated.
        CaptureData = other.CaptureData;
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            // Any tag not listed, including a known field number that arrives with a different
            // wire type, is kept as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (responseHeader_ == null) {
              // When the header appears more than once, each occurrence merges into the same
              // instance, matching what MergeFrom(other) does.
              ResponseHeader = new global::MeetingControlProto.ResponseHeader();
            }
            input.ReadMessage(ResponseHeader);
            break;
          }
          case 16: {
            Width = input.ReadInt32();
            break;
          }
          case 24: {
            Height = input.ReadInt32();
            break;
          }
          case 32: {
            TotalCount = input.ReadInt32();
            break;
          }
          case 40: {
            CurrentIndex = input.ReadInt32();
            break;
          }
          case 50: {
            // A later occurrence of tag 50 replaces an earlier one. The int fields behave the same
            // way, so the last value read wins.
            CaptureData = input.ReadBytes();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
