/*
 * Defines two protocol buffer message types: StatusRequest carries an optional nested
 * RequestHeader, and StatusResponseAppResult carries an application name plus four flags about
 * microphone and webcam support and state. Each class encodes in InternalWriteTo, measures itself
 * in CalculateSize and decodes in InternalMergeFrom, and the public WriteTo and
 * MergeFrom(CodedInputStream) pass through to those via the stream's raw-message calls. A field
 * holding its default value (null header, empty string, false) is skipped in writing, sizing,
 * hashing and message-to-message merging, so these paths must agree on the same tag bytes and
 * conditions. Tags the parser does not match are kept in _unknownFields and written back out, so a
 * round trip preserves them. Static Parser instances create fresh objects through private factory
 * singletons.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
namespace MeetingControlProto {
  /// <summary>
  /// Request message with one optional field, number 1, holding a nested RequestHeader; a null
  /// header means the field is absent and nothing is written for it.
  /// </summary>
  public sealed class StatusRequest : global::Google.Protobuf.IMessage<StatusRequest>, global::Google.Protobuf.IMessage, System.IEquatable<StatusRequest>, global::Google.Protobuf.IDeepCloneable<StatusRequest>, global::Google.Protobuf.IBufferMessage {
    /// <summary>
    /// Holds wire fields whose tags the parser did not match; it stays null until one arrives, and
    /// the copy, merge, equality, hash, size and write paths all handle the null case.
    /// </summary>
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;
    public const int RequestHeaderFieldNumber = 1;
    private RequestHeader requestHeader_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<StatusRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the file descriptor's message list, so the index
      // has to match this message's place in the schema; StatusResponseAppResult uses the next
      // slot.
      get { return MeetingcontrolReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusRequest(StatusRequest other) : this() {
      // Deep copy: the header is cloned rather than shared, so changing the copy's header leaves
      // the source untouched.
      requestHeader_ = other.requestHeader_ != null ? other.requestHeader_.Clone() : null;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusRequest Clone() {
      return new StatusRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public RequestHeader RequestHeader
    {
      get { return requestHeader_; }
      // Unlike AppName, this setter takes null, which clears field 1 so it is neither written nor
      // counted in the size.
      set {
        requestHeader_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as StatusRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(StatusRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls RequestHeader.Equals, so two
      // requests without headers match on this field.
      if (!object.Equals(RequestHeader, other.RequestHeader)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing only present parts keeps the hash consistent with Equals: a
      // request with no header and no unknown fields hashes to 1.
      if (requestHeader_ != null) hash ^= RequestHeader.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below through the IBufferMessage
      // interface, so all the encoding logic lives there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      if (requestHeader_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2;
        // WriteMessage then writes the header's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequestHeader);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (requestHeader_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which counts the length prefix and the
        // header body; this has to match what InternalWriteTo emits.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(RequestHeader);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(StatusRequest other) {
      if (other == null) {
        return;
      }
      // A header in other is merged field by field into this one rather than replacing it; an
      // absent header in other leaves the current one alone.
      if (other.requestHeader_ != null) {
        if (requestHeader_ == null) {
          RequestHeader = new RequestHeader();
        }
        RequestHeader.MergeFrom(other.RequestHeader);
      }
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; any other tag selects a
      // case below.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including field 1 sent with a different wire type, is stored in
            // _unknownFields so it survives a later write.
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, later occurrences merge into the
            // same header instead of replacing it.
            if (requestHeader_ == null) {
              RequestHeader = new RequestHeader();
            }
            input.ReadMessage(RequestHeader);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser calls the factory's Create to get each new instance it parses into.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<StatusRequest> _parser = new global::Google.Protobuf.MessageParser<StatusRequest>(new global::System.Func<StatusRequest>(StatusRequestFactory.Instance.Create));

    [global::System.Serializable]
    private sealed class StatusRequestFactory {
      public static readonly StatusRequestFactory Instance = new StatusRequestFactory();

      public StatusRequestFactory() {
      }

      internal StatusRequest Create() {
        return new StatusRequest();
      }
    }

  }

  /// <summary>
  /// Response entry with a string at field 1 and four bools at fields 2 to 5 describing microphone
  /// and webcam support and state.
  /// </summary>
  public sealed class StatusResponseAppResult : global::Google.Protobuf.IMessage<StatusResponseAppResult>, global::Google.Protobuf.IMessage, System.IEquatable<StatusResponseAppResult>, global::Google.Protobuf.IDeepCloneable<StatusResponseAppResult>, global::Google.Protobuf.IBufferMessage {
    private global::Google.Protobuf.UnknownFieldSet _unknownFields;
    public const int AppNameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null, so the Length checks in the write, size, hash and
    /// merge paths never meet null.
    /// </summary>
    private string appName_ = "";
    public const int IsMicrophoneSupportedFieldNumber = 2;
    private bool isMicrophoneSupported_;
    public const int IsMicrophoneMutedFieldNumber = 3;
    private bool isMicrophoneMuted_;
    public const int IsWebcamSupportedFieldNumber = 4;
    private bool isWebcamSupported_;
    public const int IsWebcamOffFieldNumber = 5;
    private bool isWebcamOff_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<StatusResponseAppResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return MeetingcontrolReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusResponseAppResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusResponseAppResult(StatusResponseAppResult other) : this() {
      // The string reference is shared; .NET strings are immutable, so the copy still stays
      // independent.
      appName_ = other.appName_;
      isMicrophoneSupported_ = other.isMicrophoneSupported_;
      isMicrophoneMuted_ = other.isMicrophoneMuted_;
      isWebcamSupported_ = other.isWebcamSupported_;
      isWebcamOff_ = other.isWebcamOff_;
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public StatusResponseAppResult Clone() {
      return new StatusResponseAppResult(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public string AppName {
      get { return appName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; assign the empty string to clear the
        // field instead.
        appName_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsMicrophoneSupported
    {
      get { return isMicrophoneSupported_; }
      set {
        isMicrophoneSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsMicrophoneMuted
    {
      get { return isMicrophoneMuted_; }
      set {
        isMicrophoneMuted_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsWebcamSupported
    {
      get { return isWebcamSupported_; }
      set {
        isWebcamSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool IsWebcamOff
    {
      get { return isWebcamOff_; }
      set {
        isWebcamOff_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as StatusResponseAppResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(StatusResponseAppResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AppName != other.AppName) return false;
      if (IsMicrophoneSupported != other.IsMicrophoneSupported) return false;
      if (IsMicrophoneMuted != other.IsMicrophoneMuted) return false;
      if (IsWebcamSupported != other.IsWebcamSupported) return false;
      if (IsWebcamOff != other.IsWebcamOff) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // A default field adds nothing to the hash. Boolean.GetHashCode gives 1 for true, so flags
      // can cancel: with only the first two flags true the hash goes 1 to 0 to 1, the same as an
      // all-default entry, and Equals then tells them apart.
      if (AppName.Length != 0) hash ^= AppName.GetHashCode();
      if (IsMicrophoneSupported != false) hash ^= IsMicrophoneSupported.GetHashCode();
      if (IsMicrophoneMuted != false) hash ^= IsMicrophoneMuted.GetHashCode();
      if (IsWebcamSupported != false) hash ^= IsWebcamSupported.GetHashCode();
      if (IsWebcamOff != false) hash ^= IsWebcamOff.GetHashCode();
      if (_unknownFields != null) hash ^= _unknownFields.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output) {
      if (AppName.Length != 0) {
        // Tags follow (field << 3) | wire type: 10 is field 1 as a length-delimited string, and
        // 16, 24, 32 and 40 are fields 2 to 5 as varints.
        output.WriteRawTag(10);
        output.WriteString(AppName);
      }
      if (IsMicrophoneSupported != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsMicrophoneSupported);
      }
      if (IsMicrophoneMuted != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsMicrophoneMuted);
      }
      if (IsWebcamSupported != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsWebcamSupported);
      }
      if (IsWebcamOff != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsWebcamOff);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (AppName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for AppName "abc" that
        // is 1 + 3 = 4, so with its tag the field costs 5 bytes.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(AppName);
      }
      if (IsMicrophoneSupported != false) {
        // One tag byte plus one varint byte for the value true.
        size += 1 + 1;
      }
      if (IsMicrophoneMuted != false) {
        size += 1 + 1;
      }
      if (IsWebcamSupported != false) {
        size += 1 + 1;
      }
      if (IsWebcamOff != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(StatusResponseAppResult other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance, so a merge can set a flag to
      // true or change the name but can never reset a flag to false or clear the name.
      if (other.AppName.Length != 0) {
        AppName = other.AppName;
      }
      if (other.IsMicrophoneSupported != false) {
        IsMicrophoneSupported = other.IsMicrophoneSupported;
      }
      if (other.IsMicrophoneMuted != false) {
        IsMicrophoneMuted = other.IsMicrophoneMuted;
      }
      if (other.IsWebcamSupported != false) {
        IsWebcamSupported = other.IsWebcamSupported;
      }
      if (other.IsWebcamOff != false) {
        IsWebcamOff = other.IsWebcamOff;
      }
      _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Unlike the nested header, a string or bool field that appears more than once keeps
            // the last value read.
            AppName = input.ReadString();
            break;
          }
          case 16: {
            IsMicrophoneSupported = input.ReadBool();
            break;
          }
          case 24: {
            IsMicrophoneMuted = input.ReadBool();
            break;
          }
          case 32: {
            IsWebcamSupported = input.ReadBool();
            break;
          }
          case 40: {
            IsWebcamOff = input.ReadBool();
            break;
          }
        }
      }
    }

    private static readonly global::Google.Protobuf.MessageParser<StatusResponseAppResult> _parser = new global::Google.Protobuf.MessageParser<StatusResponseAppResult>(new global::System.Func<StatusResponseAppResult>(StatusResponseAppResultFactory.Instance.Create));

    [global::System.Serializable]
    private sealed class StatusResponseAppResultFactory {
      public static readonly StatusResponseAppResultFactory Instance = new StatusResponseAppResultFactory();

      public StatusResponseAppResultFactory() {
      }

      /// <summary>
      /// Each call returns a new all-default instance for the parser to fill.
      /// </summary>
      internal StatusResponseAppResult Create() {
        return new StatusResponseAppResult();
      }
    }

  }

}

#endregion Designer generated code
