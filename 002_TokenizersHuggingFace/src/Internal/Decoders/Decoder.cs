/*
 * Defines a protocol-buffer message that carries an ordered list of DecoderWrapper messages,
 * together with a static holder that builds the message's file descriptor. The static constructor
 * rebuilds that descriptor from embedded Base64 bytes and links it to the descriptor from
 * DecoderPublicReflection. DecoderWrapperParams reads that descriptor back through
 * MessageTypes[0]. The message can be copied, compared, hashed, sized, written and parsed. Parsing
 * sends field 1 (tag 10) into the list and keeps every other field in an unknown-field set, so
 * those fields are written out again unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf;

namespace Tokenizers.HuggingFace.Internal.Decoders {

    /// <summary>Holder for reflection information generated from decoders/decoder.proto</summary>
    public static class DecoderReflection {

        #region Descriptor
        /// <summary>File descriptor for decoders/decoder.proto</summary>
        public static pbr::FileDescriptor Descriptor {
            // Reading this property runs the static constructor first if it has not run yet, so
            // callers always see a fully built descriptor.
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once per AppDomain: turns the Base64 text into serialized descriptor bytes, builds
        /// the FileDescriptor against its one dependency, and registers DecoderWrapperParams with
        /// its parser and the property name "Params".
        /// </summary>
        static DecoderReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChZkZWNvZGVycy9kZWNvZGVyLnByb3RvEhFtZXNzYWdlcy5kZWNvZGVycxod",
                  "ZGVjb2RlcnMvZGVjb2Rlcl9wdWJsaWMucHJvdG8iSQoURGVjb2RlcldyYXBw",
                  "ZXJQYXJhbXMSMQoGcGFyYW1zGAEgAygLMiEubWVzc2FnZXMuZGVjb2RlcnMu",
                  "RGVjb2RlcldyYXBwZXJCK6oCKFRva2VuaXplcnMuSHVnZ2luZ0ZhY2UuSW50",
                  "ZXJuYWwuRGVjb2RlcnNiBnByb3RvMw=="));
            // The dependency array supplies the already-built descriptor that the serialized bytes
            // refer to. The single entry in the type-info array lines up with MessageTypes[0],
            // which the message's Descriptor property reads.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { global::Tokenizers.HuggingFace.Decoders.DecoderPublicReflection.Descriptor, },
            new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams), global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams.Parser, new[]{ "Params" }, null, null, null, null)
            }));
        }
        #endregion
    }
}

#region Messages
namespace Tokenizers.HuggingFace.Internal.Decoders {
    /// <summary>
    /// Makes the debugger show the JSON diagnostic text from ToString instead of the type name.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class DecoderWrapperParams : pb::IMessage<DecoderWrapperParams>
        , pb::IBufferMessage
    {
        /// <summary>
        /// The factory makes an empty instance, and the parser then fills it through MergeFrom, so
        /// parsing always starts from an empty list.
        /// </summary>
        private readonly static pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams> _parser = new pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams>(() => new global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams());
        /// <summary>
        /// Stays null until a field with an unrecognised tag is parsed or merged in. A null value
        /// means there is nothing extra to write, size, hash or compare.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 because this is the only message type registered by DecoderReflection.
            get { return global::Tokenizers.HuggingFace.Internal.Decoders.DecoderReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>Field number for the "params" field.</summary>
        public const int ParamsFieldNumber = 1;
        /// <summary>
        /// The tag 10 is computed as (field 1 &lt;&lt; 3) | wire type 2, length-delimited. Each
        /// list element is written as this tag, then a length, then the element's bytes.
        /// </summary>
        private static readonly pb::FieldCodec<global::Tokenizers.HuggingFace.Decoders.DecoderWrapper> _repeated_params_codec
            = pb::FieldCodec.ForMessage(10, global::Tokenizers.HuggingFace.Decoders.DecoderWrapper.Parser);
        /// <summary>
        /// Readonly, so the same list lives for the whole life of the object. Only the copy
        /// constructor gives it a different instance, and callers change the contents through
        /// Params.
        /// </summary>
        private readonly pbc::RepeatedField<global::Tokenizers.HuggingFace.Decoders.DecoderWrapper> params_ = new pbc::RepeatedField<global::Tokenizers.HuggingFace.Decoders.DecoderWrapper>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DecoderWrapperParams() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DecoderWrapperParams(DecoderWrapperParams other) : this() {
            // RepeatedField.Clone deep-clones message elements, so changing the copy's list or its
            // elements leaves the source unchanged.
            params_ = other.params_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public DecoderWrapperParams Clone() {
            return new DecoderWrapperParams(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<global::Tokenizers.HuggingFace.Decoders.DecoderWrapper> Params {
            get { return params_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as DecoderWrapperParams);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(DecoderWrapperParams other) {
            // A null argument is never equal. A reference to the same object skips the
            // element-by-element comparison.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares the lists element by element, in order, so the same decoders in a different
            // order count as unequal.
            if(!params_.Equals(other.params_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the list hash. Unknown fields are mixed in only when
            // present, matching the null case in Equals.
            int hash = 1;
            hash ^= params_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
          // WriteRawMessage sends the work to InternalWriteTo through the IBufferMessage
          // interface.
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // An empty list writes no bytes, so a message with no decoders and no unknown fields
          // serializes to zero bytes.
          params_.WriteTo(ref output, _repeated_params_codec);
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            // Must add up exactly what InternalWriteTo writes, because callers use it to size
            // buffers and length prefixes.
            size += params_.CalculateSize(_repeated_params_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(DecoderWrapperParams other) {
            // Merging null leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Appends rather than replaces: merging a message with 3 decoders into one with 2
            // leaves 5, in that order.
            params_.Add(other.params_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Fields read from the stream are added to the current contents, so parsing into a
          // non-empty message extends its list.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of input. Wire type 4 in the low three bits marks the end
          // of an enclosing group, so the loop stops there and the caller handles the tag.
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Any tag other than 10 is kept byte for byte, so a newer field survives a read
                // and a later write.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Each tag-10 occurrence adds one parsed DecoderWrapper to the end of the list.
                params_.AddEntriesFrom(ref input, _repeated_params_codec);
                break;
              }
            }
          }
        }

    }

}

#endregion

#endregion Designer generated code
