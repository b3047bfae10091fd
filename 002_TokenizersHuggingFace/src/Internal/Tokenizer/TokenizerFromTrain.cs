/*
 * Defines a protocol-buffer message that holds the inputs for a training run. It carries two
 * optional unsigned 64-bit values (normalizer and pre-tokenizer) and six nested messages: model,
 * trainer, processor, decoder, truncation and padding. It also carries a list of strings under
 * "files", a save-path string and an optional pretty flag. The three optional scalars record
 * whether they are set in the bit mask _hasBits0. A nested message counts as set when it is not
 * null, and the save path counts as set when it is not empty. Equals, GetHashCode, CalculateSize,
 * InternalWriteTo, MergeFrom and InternalMergeFrom all use these same presence rules. The write,
 * size and parse code must keep using the same tag numbers.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Tokenizers.HuggingFace.Internal.Tokenizer
{
    /// <summary>
    /// Makes the debugger show the JSON diagnostic text from ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class TokenizerFromTrain : pb::IMessage<TokenizerFromTrain>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Parsing starts from a new empty instance and merges the input into it.
        /// </summary>
        private readonly static pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromTrain> _parser = new pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromTrain>(() => new global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromTrain());
        /// <summary>
        /// Stays null until a field with an unrecognised tag is read or merged in, and keeps such
        /// fields so they are written out again.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Bit 1 marks normalizer as set, bit 2 marks pre_tokenizer and bit 4 marks pretty. A
        /// getter returns the field's default whenever its bit is clear, whatever the backing field
        /// holds.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromTrain> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Index 5 is this message's position in the TokenizerReflection file descriptor's list
            // of message types.
            get { return global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerReflection.Descriptor.MessageTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>Field number for the "normalizer" field.</summary>
        public const int NormalizerFieldNumber = 1;
        /// <summary>
        /// Read only through Normalizer, which returns NormalizerDefaultValue (0) while bit 1 is
        /// clear.
        /// </summary>
        private ulong normalizer_;
        private static readonly ulong NormalizerDefaultValue = 0UL;

        /// <summary>Field number for the "pre_tokenizer" field.</summary>
        public const int PreTokenizerFieldNumber = 2;
        private ulong preTokenizer_;
        private static readonly ulong PreTokenizerDefaultValue = 0UL;

        /// <summary>Field number for the "model" field.</summary>
        public const int ModelFieldNumber = 3;
        /// <summary>
        /// Null means absent, so nothing is written for field 3. The same null rule applies to the
        /// other nested-message fields below.
        /// </summary>
        private global::Tokenizers.HuggingFace.Models.ModelWrapper model_;

        /// <summary>Field number for the "trainer" field.</summary>
        public const int TrainerFieldNumber = 4;
        private global::Tokenizers.HuggingFace.Trainers.TrainerWrapper trainer_;

        /// <summary>Field number for the "processor" field.</summary>
        public const int ProcessorFieldNumber = 5;
        private global::Tokenizers.HuggingFace.Internal.Processors.ProcessorWrapperParams processor_;

        /// <summary>Field number for the "decoder" field.</summary>
        public const int DecoderFieldNumber = 6;
        private global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams decoder_;

        /// <summary>Field number for the "truncation" field.</summary>
        public const int TruncationFieldNumber = 7;
        private global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams truncation_;

        /// <summary>Field number for the "padding" field.</summary>
        public const int PaddingFieldNumber = 8;
        private global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams padding_;

        /// <summary>Field number for the "files" field.</summary>
        public const int FilesFieldNumber = 9;
        /// <summary>
        /// Tag 74 is computed as (field 9 &lt;&lt; 3) | wire type 2. Each string is written with
        /// its own tag.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_files_codec
            = pb::FieldCodec.ForString(74);
        /// <summary>
        /// Readonly list, changed in place through Files. Only the copy constructor gives it a
        /// different instance.
        /// </summary>
        private readonly pbc::RepeatedField<string> files_ = new pbc::RepeatedField<string>();

        /// <summary>Field number for the "save_path" field.</summary>
        public const int SavePathFieldNumber = 10;
        /// <summary>
        /// Never null, because the setter rejects null. An empty string means unset and is not
        /// written.
        /// </summary>
        private string savePath_ = "";

        /// <summary>Field number for the "pretty" field.</summary>
        public const int PrettyFieldNumber = 11;
        private bool pretty_;
        private static readonly bool PrettyDefaultValue = false;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TokenizerFromTrain() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TokenizerFromTrain(TokenizerFromTrain other) : this() {
            // Copying the bit mask as well as the values keeps the presence state, so an
            // explicitly set 0 is still present in the copy.
            _hasBits0 = other._hasBits0;
            normalizer_ = other.normalizer_;
            preTokenizer_ = other.preTokenizer_;
            // Nested messages are deep-cloned, so the copy shares no mutable sub-message with the
            // source. Null stays null.
            model_ = other.model_ != null ? other.model_.Clone() : null;
            trainer_ = other.trainer_ != null ? other.trainer_.Clone() : null;
            processor_ = other.processor_ != null ? other.processor_.Clone() : null;
            decoder_ = other.decoder_ != null ? other.decoder_.Clone() : null;
            truncation_ = other.truncation_ != null ? other.truncation_.Clone() : null;
            padding_ = other.padding_ != null ? other.padding_.Clone() : null;
            // Cloning gives the copy its own list, so adding to one list does not change the
            // other.
            files_ = other.files_.Clone();
            savePath_ = other.savePath_;
            pretty_ = other.pretty_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public TokenizerFromTrain Clone() {
            return new TokenizerFromTrain(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong Normalizer {
            get { if ((_hasBits0 & 1) != 0) { return normalizer_; } else { return NormalizerDefaultValue; } }
            set {
                // Any assignment, even of 0, sets the bit. For example, Normalizer = 0 makes
                // HasNormalizer true and writes tag 8 plus a one-byte 0, which is two bytes.
                _hasBits0 |= 1;
                normalizer_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasNormalizer {
            get { return (_hasBits0 & 1) != 0; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearNormalizer() {
            // Only the bit is cleared. The old value stays in normalizer_ but is hidden, because
            // the getter now returns 0.
            _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public ulong PreTokenizer {
            // Works like Normalizer, but with bit 2.
            get { if ((_hasBits0 & 2) != 0) { return preTokenizer_; } else { return PreTokenizerDefaultValue; } }
            set {
                _hasBits0 |= 2;
                preTokenizer_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasPreTokenizer {
            get { return (_hasBits0 & 2) != 0; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearPreTokenizer() {
            _hasBits0 &= ~2;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Models.ModelWrapper Model {
            // Has no presence bit: assigning null clears the field, and any non-null value is
            // written.
            get { return model_; }
            set {
                model_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Trainers.TrainerWrapper Trainer {
            get { return trainer_; }
            set {
                trainer_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Internal.Processors.ProcessorWrapperParams Processor {
            get { return processor_; }
            set {
                processor_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams Decoder {
            get { return decoder_; }
            set {
                decoder_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams Truncation {
            get { return truncation_; }
            set {
                truncation_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams Padding {
            get { return padding_; }
            set {
                padding_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public pbc::RepeatedField<string> Files {
            get { return files_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string SavePath {
            get { return savePath_; }
            set {
                // Null throws ArgumentNullException. Assign "" to clear the field.
                savePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Pretty {
            // Works like Normalizer, but with bit 4, defaulting to false.
            get { if ((_hasBits0 & 4) != 0) { return pretty_; } else { return PrettyDefaultValue; } }
            set {
                _hasBits0 |= 4;
                pretty_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasPretty {
            get { return (_hasBits0 & 4) != 0; }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearPretty() {
            // Clears only bit 4, so Pretty reads false and nothing is written for field 11.
            _hasBits0 &= ~4;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            return Equals(other as TokenizerFromTrain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(TokenizerFromTrain other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Comparing through the getters makes an unset scalar equal to one explicitly set to
            // its default.
            if (Normalizer != other.Normalizer) return false;
            if (PreTokenizer != other.PreTokenizer) return false;
            // object.Equals treats two nulls as equal and null against non-null as unequal, then
            // calls the message's own Equals.
            if (!object.Equals(Model, other.Model)) return false;
            if (!object.Equals(Trainer, other.Trainer)) return false;
            if (!object.Equals(Processor, other.Processor)) return false;
            if (!object.Equals(Decoder, other.Decoder)) return false;
            if (!object.Equals(Truncation, other.Truncation)) return false;
            if (!object.Equals(Padding, other.Padding)) return false;
            // Compares the file lists element by element, in order.
            if(!files_.Equals(other.files_)) return false;
            if (SavePath != other.SavePath) return false;
            if (Pretty != other.Pretty) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            // Mixes in only present fields, starting from 1. Normalizer 0 and Pretty false hash to
            // 0, so XOR leaves the hash unchanged for those values.
            int hash = 1;
            if (HasNormalizer) hash ^= Normalizer.GetHashCode();
            if (HasPreTokenizer) hash ^= PreTokenizer.GetHashCode();
            if (model_ != null) hash ^= Model.GetHashCode();
            if (trainer_ != null) hash ^= Trainer.GetHashCode();
            if (processor_ != null) hash ^= Processor.GetHashCode();
            if (decoder_ != null) hash ^= Decoder.GetHashCode();
            if (truncation_ != null) hash ^= Truncation.GetHashCode();
            if (padding_ != null) hash ^= Padding.GetHashCode();
            hash ^= files_.GetHashCode();
            if (SavePath.Length != 0) hash ^= SavePath.GetHashCode();
            if (HasPretty) hash ^= Pretty.GetHashCode();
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
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in field-number order. Each raw tag is (field << 3) | wire type: 8
          // is field 1 as a varint, 26 is field 3 length-delimited, and 88 is field 11 as a
          // varint.
          if (HasNormalizer) {
            output.WriteRawTag(8);
            output.WriteUInt64(Normalizer);
          }
          if (HasPreTokenizer) {
            output.WriteRawTag(16);
            output.WriteUInt64(PreTokenizer);
          }
          if (model_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(Model);
          }
          if (trainer_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(Trainer);
          }
          if (processor_ != null) {
            output.WriteRawTag(42);
            output.WriteMessage(Processor);
          }
          if (decoder_ != null) {
            output.WriteRawTag(50);
            output.WriteMessage(Decoder);
          }
          if (truncation_ != null) {
            output.WriteRawTag(58);
            output.WriteMessage(Truncation);
          }
          if (padding_ != null) {
            output.WriteRawTag(66);
            output.WriteMessage(Padding);
          }
          // Each file string is written with tag 74. An empty list writes nothing.
          files_.WriteTo(ref output, _repeated_files_codec);
          // An empty save path is treated as unset and left out, matching CalculateSize and
          // GetHashCode.
          if (SavePath.Length != 0) {
            output.WriteRawTag(82);
            output.WriteString(SavePath);
          }
          if (HasPretty) {
            output.WriteRawTag(88);
            output.WriteBool(Pretty);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasNormalizer) {
                // The leading 1 is the tag byte, since every tag here is below 128. For example,
                // Normalizer = 300 takes a two-byte varint, so the field costs 3 bytes.
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Normalizer);
            }
            if (HasPreTokenizer) {
                size += 1 + pb::CodedOutputStream.ComputeUInt64Size(PreTokenizer);
            }
            if (model_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Model);
            }
            if (trainer_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Trainer);
            }
            if (processor_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Processor);
            }
            if (decoder_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Decoder);
            }
            if (truncation_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Truncation);
            }
            if (padding_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Padding);
            }
            size += files_.CalculateSize(_repeated_files_codec);
            if (SavePath.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(SavePath);
            }
            if (HasPretty) {
                // One tag byte (88) plus one byte for the encoded bool.
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(TokenizerFromTrain other) {
            // Merging null leaves this message unchanged.
            if (other == null) {
                return;
            }
            // Only set scalars overwrite, so an unset field in other never resets a value here.
            if (other.HasNormalizer) {
                Normalizer = other.Normalizer;
            }
            if (other.HasPreTokenizer) {
                PreTokenizer = other.PreTokenizer;
            }
            // A nested message is merged into the existing instance, or into a new one if there is
            // none, rather than replaced. Field-level merge rules therefore apply inside it too.
            if (other.model_ != null) {
                if (model_ == null) {
                    Model = new global::Tokenizers.HuggingFace.Models.ModelWrapper();
                }
                Model.MergeFrom(other.Model);
            }
            if (other.trainer_ != null) {
                if (trainer_ == null) {
                    Trainer = new global::Tokenizers.HuggingFace.Trainers.TrainerWrapper();
                }
                Trainer.MergeFrom(other.Trainer);
            }
            if (other.processor_ != null) {
                if (processor_ == null) {
                    Processor = new global::Tokenizers.HuggingFace.Internal.Processors.ProcessorWrapperParams();
                }
                Processor.MergeFrom(other.Processor);
            }
            if (other.decoder_ != null) {
                if (decoder_ == null) {
                    Decoder = new global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams();
                }
                Decoder.MergeFrom(other.Decoder);
            }
            if (other.truncation_ != null) {
                if (truncation_ == null) {
                    Truncation = new global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams();
                }
                Truncation.MergeFrom(other.Truncation);
            }
            if (other.padding_ != null) {
                if (padding_ == null) {
                    Padding = new global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams();
                }
                Padding.MergeFrom(other.Padding);
            }
            // Files are appended after the current entries, not replaced.
            files_.Add(other.files_);
            // A non-empty save path overwrites, while an empty one leaves the current value in
            // place.
            if (other.SavePath.Length != 0) {
                SavePath = other.SavePath;
            }
            if (other.HasPretty) {
                Pretty = other.Pretty;
            }
            // Unknown fields from both messages are combined.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
          // Parsed fields are merged into the current contents through InternalMergeFrom.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // ReadTag returns 0 at the end of input. Wire type 4 marks the end of an enclosing
          // group, so parsing stops there and the caller handles the tag.
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Tags not handled below are kept byte for byte so they survive re-serialization.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // Going through the setter sets the presence bit. If the field appears more than
                // once, the last value wins.
                Normalizer = input.ReadUInt64();
                break;
              }
              case 16: {
                PreTokenizer = input.ReadUInt64();
                break;
              }
              case 26: {
                // Repeated occurrences of field 3 merge into the same instance instead of
                // replacing it. The other nested-message cases below follow the same pattern.
                if (model_ == null) {
                  Model = new global::Tokenizers.HuggingFace.Models.ModelWrapper();
                }
                input.ReadMessage(Model);
                break;
              }
              case 34: {
                if (trainer_ == null) {
                  Trainer = new global::Tokenizers.HuggingFace.Trainers.TrainerWrapper();
                }
                input.ReadMessage(Trainer);
                break;
              }
              case 42: {
                if (processor_ == null) {
                  Processor = new global::Tokenizers.HuggingFace.Internal.Processors.ProcessorWrapperParams();
                }
                input.ReadMessage(Processor);
                break;
              }
              case 50: {
                if (decoder_ == null) {
                  Decoder = new global::Tokenizers.HuggingFace.Internal.Decoders.DecoderWrapperParams();
                }
                input.ReadMessage(Decoder);
                break;
              }
              case 58: {
                if (truncation_ == null) {
                  Truncation = new global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams();
                }
                input.ReadMessage(Truncation);
                break;
              }
              case 66: {
                if (padding_ == null) {
                  Padding = new global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams();
                }
                input.ReadMessage(Padding);
                break;
              }
              case 74: {
                // Each tag-74 occurrence adds one string to the end of the list.
                files_.AddEntriesFrom(ref input, _repeated_files_codec);
                break;
              }
              case 82: {
                // If the field appears more than once, the last value wins. An empty string read
                // here leaves the field counted as unset.
                SavePath = input.ReadString();
                break;
              }
              case 88: {
                Pretty = input.ReadBool();
                break;
              }
            }
          }
        }
    }
}
