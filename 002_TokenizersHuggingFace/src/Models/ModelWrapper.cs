/*
 * Holds at most one of four tokenization model messages (BPE, Unigram, WordLevel, WordPiece) in a
 * single oneof slot and moves it to and from the protobuf binary format. The untyped params_ field
 * stores whichever model is set, and paramsCase_ records which one it is. Every typed property,
 * equality check, hash, size calculation and write consults paramsCase_ first. Reading runs
 * through the static Parser or MergeFrom(CodedInputStream), which both end in InternalMergeFrom.
 * Writing goes through WriteTo into InternalWriteTo, and CalculateSize must predict exactly the
 * bytes that writer emits. Fields with tags this class does not handle are kept in _unknownFields
 * and written back out after the model.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using Tokenizers.HuggingFace.Models.Bpe;
using Tokenizers.HuggingFace.Models.Unigram;
using Tokenizers.HuggingFace.Models.WordLevel;
using Tokenizers.HuggingFace.Models.WordPiece;

namespace Tokenizers.HuggingFace.Models
{
    /// <summary>
    ///  Represents a Model used during Tokenization (like BPE or Word or Unigram) (NOTE: this is generated).
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
    public sealed partial class ModelWrapper : pb::IMessage<ModelWrapper>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser that creates an empty ModelWrapper for each message it reads and then
        /// fills it from the input.
        /// </summary>
        private static readonly pb::MessageParser<ModelWrapper> _parser = new pb::MessageParser<ModelWrapper>(() => new ModelWrapper());
        /// <summary>
        /// Fields read under unhandled tags. It stays null until the first such field appears, so
        /// every use checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        public static pb::MessageParser<ModelWrapper> Parser => _parser;

        /// <summary>
        /// Relies on ModelWrapper being the first message type declared in the ModelReflection file
        /// descriptor.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor => ModelReflection.Descriptor.MessageTypes[0];

        pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

        public ModelWrapper()
        {
        }

        /// <summary>
        /// Clones only the active model, so the copy owns its own sub-message and later edits to
        /// either wrapper do not show in the other. When the case is None, no model is copied.
        /// </summary>
        public ModelWrapper(ModelWrapper other) : this()
        {
            switch (other.ParamsCase)
            {
                case ParamsOneofCase.Bpe:
                    Bpe = other.Bpe.Clone();
                    break;
                case ParamsOneofCase.Unigram:
                    Unigram = other.Unigram.Clone();
                    break;
                case ParamsOneofCase.WordLevel:
                    WordLevel = other.WordLevel.Clone();
                    break;
                case ParamsOneofCase.WordPiece:
                    WordPiece = other.WordPiece.Clone();
                    break;
            }

            // Unknown fields are cloned as well, so a copy re-serializes to the same bytes as its
            // source.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        public ModelWrapper Clone() => new ModelWrapper(this);

        /// <summary>Field number for the "Bpe" field.</summary>
        public const int BpeFieldNumber = 1;
        /// <summary>
        ///  Represents the BPE algorithm, with the pretokenization used by GPT2.
        /// </summary>
        public BpeModel Bpe
        {
            // Reads as null whenever another case is active, even though params_ still holds that
            // other model.
            get => paramsCase_ == ParamsOneofCase.Bpe ? (BpeModel) params_ : null;
            set
            {
                // Assigning any model replaces whatever params_ held, so setting Bpe discards a
                // previously set Unigram, WordLevel or WordPiece. Assigning null empties the slot
                // and sets the case to None.
                params_ = value;
                paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Bpe;
            }
        }

        /// <summary>Field number for the "Unigram" field.</summary>
        public const int UnigramFieldNumber = 2;
        /// <summary>
        ///  Represents the Unigram algorithm, with the pretokenization used by Marian.
        /// </summary>
        public UnigramModel Unigram
        {
            get => paramsCase_ == ParamsOneofCase.Unigram ? (UnigramModel)params_ : null;
            set
            {
                params_ = value;
                paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Unigram;
            }
        }

        /// <summary>Field number for the "WordLevel" field.</summary>
        public const int WordLevelFieldNumber = 3;
        public WordLevelModel WordLevel
        {
            get => paramsCase_ == ParamsOneofCase.WordLevel ? (WordLevelModel)params_ : null;
            set
            {
                params_ = value;
                paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.WordLevel;
            }
        }

        /// <summary>Field number for the "WordPiece" field.</summary>
        public const int WordPieceFieldNumber = 4;
        /// <summary>
        ///  Represents the WordPiece algorithm, with the pretokenization used by Bert.
        /// </summary>
        public WordPieceModel WordPiece
        {
            get => paramsCase_ == ParamsOneofCase.WordPiece ? (WordPieceModel)params_ : null;
            set
            {
                params_ = value;
                paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.WordPiece;
            }
        }

        /// <summary>
        /// Single storage slot shared by the four model properties. Every setter and ClearParams
        /// keep its runtime type in step with paramsCase_.
        /// </summary>
        private object params_;
        /// <summary>Enum of possible cases for the "params" oneof.</summary>
        public enum ParamsOneofCase
        {
            /// <summary>
            /// Each value equals the protobuf field number of the matching property, and
            /// GetHashCode mixes this number into the hash.
            /// </summary>
            None = 0,
            Bpe = 1,
            Unigram = 2,
            WordLevel = 3,
            WordPiece = 4,
        }

        private ParamsOneofCase paramsCase_;
        /// <summary>Gets which single oneof field is set, or <c>ParamsOneofCase.None</c> if none are set.</summary>
        public ParamsOneofCase ParamsCase => paramsCase_;
        /// <summary>Clears the current oneof field and sets it to <c>ParamsOneofCase.None</c>.</summary>
        public void ClearParams()
        {
            paramsCase_ = ParamsOneofCase.None;
            params_ = null;
        }

        public override bool Equals(object other) => Equals(other as ModelWrapper);

        public bool Equals(ModelWrapper other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Each getter yields null unless its own case is active, and object.Equals treats two
            // nulls as equal and otherwise calls the model's Equals. As a result, only the active
            // models are really compared.
            if (!object.Equals(Bpe, other.Bpe)) return false;
            if (!object.Equals(Unigram, other.Unigram)) return false;
            if (!object.Equals(WordLevel, other.WordLevel)) return false;
            if (!object.Equals(WordPiece, other.WordPiece)) return false;
            if (ParamsCase != other.ParamsCase) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        public override int GetHashCode()
        {
            // For example, when WordLevel is active and there are no unknown fields, the result is
            // 1 ^ WordLevel.GetHashCode() ^ 3.
            int hash = 1;
            if (paramsCase_ == ParamsOneofCase.Bpe) hash ^= Bpe.GetHashCode();
            if (paramsCase_ == ParamsOneofCase.Unigram) hash ^= Unigram.GetHashCode();
            if (paramsCase_ == ParamsOneofCase.WordLevel) hash ^= WordLevel.GetHashCode();
            if (paramsCase_ == ParamsOneofCase.WordPiece) hash ^= WordPiece.GetHashCode();
            hash ^= (int) paramsCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Each tag is (field number << 3) | 2, where wire type 2 marks a length-delimited
            // sub-message: 10, 18, 26 and 34 for fields 1 to 4. Only the active case is written.
            if (paramsCase_ == ParamsOneofCase.Bpe)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Bpe);
            }
            if (paramsCase_ == ParamsOneofCase.Unigram)
            {
                output.WriteRawTag(18);
                output.WriteMessage(Unigram);
            }
            if (paramsCase_ == ParamsOneofCase.WordLevel)
            {
                output.WriteRawTag(26);
                output.WriteMessage(WordLevel);
            }
            if (paramsCase_ == ParamsOneofCase.WordPiece)
            {
                output.WriteRawTag(34);
                output.WriteMessage(WordPiece);
            }
            if (_unknownFields != null)
            {
                // Unknown fields go last, after the model, in the order they were read.
                _unknownFields.WriteTo(ref output);
            }
        }

        public int CalculateSize()
        {
            int size = 0;
            if (paramsCase_ == ParamsOneofCase.Bpe)
            {
                // The leading 1 is the tag byte, which fits in one byte because the field numbers
                // are below 16. For example, a BPE body of 5 bytes costs 1 length byte plus 5, and
                // with the tag that makes 7.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bpe);
            }
            if (paramsCase_ == ParamsOneofCase.Unigram)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Unigram);
            }
            if (paramsCase_ == ParamsOneofCase.WordLevel)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(WordLevel);
            }
            if (paramsCase_ == ParamsOneofCase.WordPiece)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(WordPiece);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        /// <summary>
        /// A null other returns at once, without merging unknown fields.
        /// </summary>
        public void MergeFrom(ModelWrapper other)
        {
            if (other == null)
            {
                return;
            }
            // When other has the same active case, its model is merged into the existing one. When
            // the case differs, the getter returns null, so a fresh model is created and the case
            // switches to other's. A case of None leaves params untouched.
            switch (other.ParamsCase)
            {
                case ParamsOneofCase.Bpe:
                    if (Bpe == null)
                    {
                        Bpe = new BpeModel();
                    }
                    Bpe.MergeFrom(other.Bpe);
                    break;
                case ParamsOneofCase.Unigram:
                    if (Unigram == null)
                    {
                        Unigram = new UnigramModel();
                    }
                    Unigram.MergeFrom(other.Unigram);
                    break;
                case ParamsOneofCase.WordLevel:
                    if (WordLevel == null)
                    {
                        WordLevel = new WordLevelModel();
                    }
                    WordLevel.MergeFrom(other.WordLevel);
                    break;
                case ParamsOneofCase.WordPiece:
                    if (WordPiece == null)
                    {
                        WordPiece = new WordPieceModel();
                    }
                    WordPiece.MergeFrom(other.WordPiece);
                    break;
            }

            // Unknown fields from other are appended to this instance's set, which is created if
            // it was null.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                // Wire type 4 is an end-group marker, so returning here hands control back to
                // whoever is parsing the enclosing group.
                if ((tag & 7) == 4)
                {
                    return;
                }
                switch (tag)
                {
                    default:
                        // Unrecognized tags are stored rather than dropped, so newer fields
                        // survive a read-and-write round trip.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        BpeModel subBuilder = new BpeModel();
                        // A field that repeats in the stream is merged, not replaced. If this case
                        // is already active, the current model is copied into a fresh builder and
                        // the new bytes are read on top, then the builder replaces params_. A
                        // different active case is simply overwritten.
                        if (paramsCase_ == ParamsOneofCase.Bpe)
                        {
                            subBuilder.MergeFrom(Bpe);
                        }
                        input.ReadMessage(subBuilder);
                        Bpe = subBuilder;
                        break;
                    }
                    case 18:
                    {
                        UnigramModel subBuilder = new UnigramModel();
                        if (paramsCase_ == ParamsOneofCase.Unigram)
                        {
                            subBuilder.MergeFrom(Unigram);
                        }
                        input.ReadMessage(subBuilder);
                        Unigram = subBuilder;
                        break;
                    }
                    case 26:
                    {
                        WordLevelModel subBuilder = new WordLevelModel();
                        if (paramsCase_ == ParamsOneofCase.WordLevel)
                        {
                            subBuilder.MergeFrom(WordLevel);
                        }
                        input.ReadMessage(subBuilder);
                        WordLevel = subBuilder;
                        break;
                    }
                    case 34:
                    {
                        WordPieceModel subBuilder = new WordPieceModel();
                        if (paramsCase_ == ParamsOneofCase.WordPiece)
                        {
                            subBuilder.MergeFrom(WordPiece);
                        }
                        input.ReadMessage(subBuilder);
                        WordPiece = subBuilder;
                        break;
                    }
                }
            }
        }
    }
}
