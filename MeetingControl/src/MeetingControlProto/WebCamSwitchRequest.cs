/*
 * Defines a protocol buffer message with two fields: a nested RequestHeader message (field 1) and
 * a boolean ShouldTurnOff flag (field 2). Reading goes from MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which fills the fields and keeps unrecognised tags in _unknownFields. Writing
 * goes from WriteTo into InternalWriteTo, which emits the same fields and then the kept unknown
 * fields. CalculateSize must count exactly the bytes InternalWriteTo writes. Fields holding their
 * defaults (null header, false flag) are skipped when writing, hashing and merging.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace MeetingControlProto {
    public sealed class WebCamSwitchRequest : pb::IMessage<WebCamSwitchRequest>
        , pb::IBufferMessage
    {
        /// <summary>
        /// The shared parser starts each parse from an empty instance made by
        /// ParserFactory.CreateInstance.
        /// </summary>
        private static readonly pb::MessageParser<WebCamSwitchRequest> _parser = new pb::MessageParser<WebCamSwitchRequest>(new global::System.Func<WebCamSwitchRequest>(ParserFactory.Instance.CreateInstance));
        /// <summary>
        /// Holds tags this type does not recognise, so they survive a read-modify-write round trip;
        /// it stays null until one is seen.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<WebCamSwitchRequest> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Resolves to entry 11 of the reflection descriptor's message list, so this index must
            // keep matching that list's order.
            get { return global::MeetingControlProto.MeetingcontrolReflection.Descriptor.MessageTypes[11]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public WebCamSwitchRequest() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public WebCamSwitchRequest(WebCamSwitchRequest other) : this() {
          // Clones the header instead of sharing it, so later edits to the copy's header do not
          // reach the original.
          requestHeader_ = other.requestHeader_ != null ? other.requestHeader_.Clone() : null;
          shouldTurnOff_ = other.shouldTurnOff_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public WebCamSwitchRequest Clone() {
          return new WebCamSwitchRequest(this);
        }

        /// <summary>Field number for the "requestHeader" field.</summary>
        public const int RequestHeaderFieldNumber = 1;
        private global::MeetingControlProto.RequestHeader requestHeader_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public global::MeetingControlProto.RequestHeader RequestHeader {
          get { return requestHeader_; }
          set {
            requestHeader_ = value;
          }
        }

        /// <summary>Field number for the "shouldTurnOff" field.</summary>
        public const int ShouldTurnOffFieldNumber = 2;
        private bool shouldTurnOff_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool ShouldTurnOff {
          get { return shouldTurnOff_; }
          set {
            shouldTurnOff_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as WebCamSwitchRequest);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(WebCamSwitchRequest other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals counts two null headers as equal, and a null header as unequal to a set
          // one.
          if (!object.Equals(RequestHeader, other.RequestHeader)) return false;
          if (ShouldTurnOff != other.ShouldTurnOff) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          // XOR only mixes in fields that hold non-default values, so every default-valued message
          // hashes to 1.
          int hash = 1;
          if (requestHeader_ != null) hash ^= RequestHeader.GetHashCode();
          if (ShouldTurnOff != false) hash ^= ShouldTurnOff.GetHashCode();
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
          if (requestHeader_ != null) {
            // Tag 10 is field 1 shifted left by three bits, combined with wire type 2
            // (length-delimited): (1 << 3) | 2.
            output.WriteRawTag(10);
            output.WriteMessage(RequestHeader);
          }
          if (ShouldTurnOff != false) {
            // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
            output.WriteRawTag(16);
            output.WriteBool(ShouldTurnOff);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (requestHeader_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestHeader);
          }
          if (ShouldTurnOff != false) {
            // One byte for tag 16 and one byte for the value. The value is always true here, so it
            // encodes as a single byte.
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(WebCamSwitchRequest other) {
          if (other == null) {
            return;
          }
          if (other.requestHeader_ != null) {
            // Merging into an existing header combines the two headers field by field instead of
            // replacing the whole header.
            if (requestHeader_ == null) {
              RequestHeader = new global::MeetingControlProto.RequestHeader();
            }
            RequestHeader.MergeFrom(other.RequestHeader);
          }
          // A false flag in other is taken as unset, so it never clears a true flag already set
          // here.
          if (other.ShouldTurnOff != false) {
            ShouldTurnOff = other.ShouldTurnOff;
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
              default:
                // Unrecognised tags are stored instead of dropped, so InternalWriteTo can write
                // them back out.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If field 1 appears more than once, each occurrence merges into the same header
                // object rather than replacing it.
                if (requestHeader_ == null) {
                  RequestHeader = new global::MeetingControlProto.RequestHeader();
                }
                input.ReadMessage(RequestHeader);
                break;
              }
              case 16: {
                // If field 2 repeats, the last value read wins.
                ShouldTurnOff = input.ReadBool();
                break;
              }
            }
          }
        }

        [global::System.Serializable]
        private sealed class ParserFactory {
          public static readonly ParserFactory Instance = new ParserFactory();

          /// <summary>
          /// Returns a blank message for Parser to fill. It needs no arguments because the parser's
          /// Func delegate takes none.
          /// </summary>
          internal WebCamSwitchRequest CreateInstance() {
            return new WebCamSwitchRequest();
          }
        }
      }

}

#endregion Designer generated code
