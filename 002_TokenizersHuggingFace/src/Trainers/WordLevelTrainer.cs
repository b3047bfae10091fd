/*
 * Holds the settings for a word-level trainer as a protocol buffer message: a minimum word
 * frequency, a maximum vocabulary size, a progress flag and a list of AddedToken special tokens.
 * The three scalar fields are optional. The shared bit mask _hasBits0 records which of them were
 * set, and their getters fall back to defaults when unset. Writing, sizing, hashing and merging
 * look only at fields whose bit is set. Parsing reads tags until the input ends and keeps
 * unrecognised ones in _unknownFields, which are written back out after the known fields. Clone
 * makes a deep copy through the copy constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Trainers {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class WordLevelTrainer : pb::IMessage<WordLevelTrainer>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The shared parser creates a new empty message through this factory for each parse, so parsed
    /// results never share state.
    /// </summary>
    private static readonly pb::MessageParser<WordLevelTrainer> _parser = new pb::MessageParser<WordLevelTrainer>(() => new WordLevelTrainer());
    /// <summary>
    /// Keeps fields whose tags this message does not recognise; it stays null until one is read,
    /// and every use here checks for null or passes it to a helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the three optional scalars: 1 is min_frequency, 2 is vocab_size and 4 is
    /// show_progress; for example, after setting VocabSize and ShowProgress it holds 6.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WordLevelTrainer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is the first message type listed in the WordLevel reflection descriptor.
      get { return global::Tokenizers.HuggingFace.Trainers.WordLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Repeated fields have no presence bit; an empty list simply produces no output.
    /// </summary>
    private readonly pbc::RepeatedField<global::Tokenizers.HuggingFace.Trainers.AddedToken> specialTokens_ = new pbc::RepeatedField<global::Tokenizers.HuggingFace.Trainers.AddedToken>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WordLevelTrainer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WordLevelTrainer(WordLevelTrainer other) : this() {
      // Presence bits are copied first so the copy reports the same Has values; backing fields are
      // copied raw, including values left behind after a Clear call.
      _hasBits0 = other._hasBits0;
      minFrequency_ = other.minFrequency_;
      vocabSize_ = other.vocabSize_;
      showProgress_ = other.showProgress_;
      // The token list is cloned, so adding to or removing from the copy's SpecialTokens does not
      // change the original's list.
      specialTokens_ = other.specialTokens_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WordLevelTrainer Clone() {
      return new WordLevelTrainer(this);
    }

    /// <summary>Field number for the "min_frequency" field.</summary>
    public const int MinFrequencyFieldNumber = 1;
    /// <summary>
    /// Value the getter returns while bit 1 is clear.
    /// </summary>
    private readonly static ulong MinFrequencyDefaultValue = 0UL;

    private ulong minFrequency_;
    /// <summary>Minimum word frequency</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong MinFrequency {
      // The getter checks the bit rather than the stored value, so after ClearMinFrequency it
      // returns 0 even though minFrequency_ still holds the old number.
      get { if ((_hasBits0 & 1) != 0) { return minFrequency_; } else { return MinFrequencyDefaultValue; } }
      set {
        // Any assignment, including 0, marks the field present, so an explicit 0 is serialized
        // while an unset field is not.
        _hasBits0 |= 1;
        minFrequency_ = value;
      }
    }
    /// <summary>Gets whether the "min_frequency" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMinFrequency {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "min_frequency" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMinFrequency() {
      // Only the bit is cleared; the stale backing value stays in place but the getter ignores it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "vocab_size" field.</summary>
    public const int VocabSizeFieldNumber = 2;
    private readonly static ulong VocabSizeDefaultValue = 0UL;

    private ulong vocabSize_;
    /// <summary>Max vocabulary size</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong VocabSize {
      get { if ((_hasBits0 & 2) != 0) { return vocabSize_; } else { return VocabSizeDefaultValue; } }
      set {
        _hasBits0 |= 2;
        vocabSize_ = value;
      }
    }
    /// <summary>Gets whether the "vocab_size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasVocabSize {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "vocab_size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearVocabSize() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "show_progress" field.</summary>
    public const int ShowProgressFieldNumber = 3;
    private readonly static bool ShowProgressDefaultValue = false;

    private bool showProgress_;
    /// <summary>Whether to show progress while training</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ShowProgress {
      get { if ((_hasBits0 & 4) != 0) { return showProgress_; } else { return ShowProgressDefaultValue; } }
      set {
        _hasBits0 |= 4;
        showProgress_ = value;
      }
    }
    /// <summary>Gets whether the "show_progress" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasShowProgress {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "show_progress" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearShowProgress() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "special_tokens" field.</summary>
    public const int SpecialTokensFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (length-delimited): 4 shifted left by 3, or 2, gives 34.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tokenizers.HuggingFace.Trainers.AddedToken> _repeated_specialTokens_codec
        = pb::FieldCodec.ForMessage(34, global::Tokenizers.HuggingFace.Trainers.AddedToken.Parser);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Tokenizers.HuggingFace.Trainers.AddedToken> SpecialTokens {
      get { return specialTokens_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WordLevelTrainer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WordLevelTrainer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters and ignores presence bits, so an unset field equals
      // one explicitly set to its default.
      if (MinFrequency != other.MinFrequency) return false;
      if (VocabSize != other.VocabSize) return false;
      if (ShowProgress != other.ShowProgress) return false;
      // Token lists must match element by element in the same order.
      if(!specialTokens_.Equals(other.specialTokens_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Unset fields add nothing to the hash; set fields are combined by XOR.
      if (HasMinFrequency) hash ^= MinFrequency.GetHashCode();
      if (HasVocabSize) hash ^= VocabSize.GetHashCode();
      if (HasShowProgress) hash ^= ShowProgress.GetHashCode();
      hash ^= specialTokens_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces the JSON diagnostic text that the DebuggerDisplay attribute on the class shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasMinFrequency) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt64(MinFrequency);
      }
      if (HasVocabSize) {
        // Tag 16 is field 2 with wire type 0.
        output.WriteRawTag(16);
        output.WriteUInt64(VocabSize);
      }
      if (HasShowProgress) {
        // Tag 24 is field 3 with wire type 0.
        output.WriteRawTag(24);
        output.WriteBool(ShowProgress);
      }
      // Each token is written as tag 34, a length prefix and its body; an empty list writes
      // nothing.
      specialTokens_.WriteTo(ref output, _repeated_specialTokens_codec);
      if (_unknownFields != null) {
        // Unknown fields go after the known ones, so they survive a parse and write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasMinFrequency) {
        // One byte for the tag plus the varint length of the value; for example, a VocabSize of
        // 300 needs 2 varint bytes, for 3 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MinFrequency);
      }
      if (HasVocabSize) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(VocabSize);
      }
      if (HasShowProgress) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      // This must match what WriteTo emits for the list, or length prefixes computed from it would
      // be wrong.
      size += specialTokens_.CalculateSize(_repeated_specialTokens_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WordLevelTrainer other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only fields set on other overwrite values here; fields unset there keep their current
      // values.
      if (other.HasMinFrequency) {
        MinFrequency = other.MinFrequency;
      }
      if (other.HasVocabSize) {
        VocabSize = other.VocabSize;
      }
      if (other.HasShowProgress) {
        ShowProgress = other.ShowProgress;
      }
      // Special tokens are appended rather than replaced: merging a list of 3 into a list of 2
      // gives 5.
      specialTokens_.Add(other.specialTokens_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom, so values already in this message are merged into,
      // not reset.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 ends a group, and returning here hands control back to the enclosing reader.
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
          default:
            // This also catches known field numbers sent with an unexpected wire type: tag 9
            // (field 1, fixed64) does not match 8 and is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The setter also sets the presence bit; if the field appears more than once, the last
            // value wins.
            MinFrequency = input.ReadUInt64();
            break;
          }
          case 16: {
            VocabSize = input.ReadUInt64();
            break;
          }
          case 24: {
            ShowProgress = input.ReadBool();
            break;
          }
          case 34: {
            // Each tag-34 entry read here appends one token to the list.
            specialTokens_.AddEntriesFrom(ref input, _repeated_specialTokens_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
