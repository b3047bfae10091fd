/*
 * Represents a unigram tokenizer model as a protobuf message: a list of VocabItem entries plus
 * optional UnkId, ByteFallback and MinScore values. The three scalars track presence in the
 * _hasBits0 bit mask, one bit each. As a result, a value explicitly set to its default is still
 * written, merged and reported by its Has property, while a cleared field reads back as the
 * default. The descriptor comes from UnigramReflection at index 1. Parser, WriteTo, CalculateSize
 * and MergeFrom all route through the IBufferMessage methods, which must agree on the same tags:
 * 10, 16, 24 and 33.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Models.Unigram {

  #region Messages
  /// <summary>
  /// Equality compares the vocabulary entries, the three scalar values and any unknown fields;
  /// MinScore is compared bit by bit rather than with ==.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class UnigramModel  : pb::IMessage<UnigramModel>
      , pb::IBufferMessage {
    /// <summary>
    /// This single static parser builds each parsed model starting from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<UnigramModel> _parser = new pb::MessageParser<UnigramModel>(() => new UnigramModel());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 1 marks UnkId as set, bit 2 marks ByteFallback and bit 4 marks MinScore. Each setter ORs
    /// its bit in and each Clear method masks it out without touching the stored value. For
    /// example, setting UnkId and MinScore gives 1 | 4 = 5.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<UnigramModel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the file descriptor held by UnigramReflection.
      get { return global::Tokenizers.HuggingFace.Models.Unigram.UnigramReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnigramModel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnigramModel(UnigramModel other) : this() {
      // Copying the presence bits along with the values makes every Has property answer the same
      // in the copy. The vocabulary list is cloned, so adding to the copy's list leaves the
      // original's unchanged.
      _hasBits0 = other._hasBits0;
      vocab_ = other.vocab_.Clone();
      unkId_ = other.unkId_;
      byteFallback_ = other.byteFallback_;
      minScore_ = other.minScore_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public UnigramModel Clone() {
      return new UnigramModel(this);
    }

    /// <summary>Field number for the "vocab" field.</summary>
    public const int VocabFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each entry is written as a length-delimited VocabItem
    /// message and read back through VocabItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tokenizers.HuggingFace.Models.Unigram.VocabItem> _repeated_vocab_codec
        = pb::FieldCodec.ForMessage(10, global::Tokenizers.HuggingFace.Models.Unigram.VocabItem.Parser);
    /// <summary>
    /// The reference is readonly and never null, so callers change the vocabulary through the
    /// list's own methods such as Add and Clear instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Unigram.VocabItem> vocab_ = new pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Unigram.VocabItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Unigram.VocabItem> Vocab {
      get { return vocab_; }
    }

    /// <summary>Field number for the "unk_id" field.</summary>
    public const int UnkIdFieldNumber = 2;
    private readonly static ulong UnkIdDefaultValue = 0UL;

    private ulong unkId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong UnkId {
      // When the bit is clear, the getter returns 0 even if unkId_ still holds an older value, for
      // example after ClearUnkId.
      get { if ((_hasBits0 & 1) != 0) { return unkId_; } else { return UnkIdDefaultValue; } }
      set {
        _hasBits0 |= 1;
        unkId_ = value;
      }
    }
    /// <summary>Gets whether the "unk_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUnkId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "unk_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUnkId() {
      // Only the presence bit is dropped; unkId_ keeps its old value, but that value is no longer
      // visible or serialized.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "byte_fallback" field.</summary>
    public const int ByteFallbackFieldNumber = 3;
    private readonly static bool ByteFallbackDefaultValue = false;

    private bool byteFallback_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ByteFallback {
      get { if ((_hasBits0 & 2) != 0) { return byteFallback_; } else { return ByteFallbackDefaultValue; } }
      set {
        _hasBits0 |= 2;
        byteFallback_ = value;
      }
    }
    /// <summary>Gets whether the "byte_fallback" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasByteFallback {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "byte_fallback" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearByteFallback() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "min_score" field.</summary>
    public const int MinScoreFieldNumber = 4;
    private readonly static double MinScoreDefaultValue = 0D;

    private double minScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double MinScore {
      // Reads 0 when unset, so a caller needs HasMinScore to tell an unset minimum from an
      // explicit 0.
      get { if ((_hasBits0 & 4) != 0) { return minScore_; } else { return MinScoreDefaultValue; } }
      set {
        _hasBits0 |= 4;
        minScore_ = value;
      }
    }
    /// <summary>Gets whether the "min_score" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasMinScore {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "min_score" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearMinScore() {
      _hasBits0 &= ~4;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as UnigramModel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(UnigramModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The vocabulary lists must match element by element and in the same order. The scalars are
      // compared through their getters, so an unset field equals one that is set to its default.
      if(!vocab_.Equals(other.vocab_)) return false;
      if (UnkId != other.UnkId) return false;
      if (ByteFallback != other.ByteFallback) return false;
      // The bitwise comparer treats NaN values with identical bits as equal and tells 0.0 apart
      // from -0.0, unlike ==.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(MinScore, other.MinScore)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The vocabulary always contributes to the hash, even when empty, while each scalar
      // contributes only when its presence bit is set.
      hash ^= vocab_.GetHashCode();
      if (HasUnkId) hash ^= UnkId.GetHashCode();
      if (HasByteFallback) hash ^= ByteFallback.GetHashCode();
      if (HasMinScore) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(MinScore);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The list entries are written first, each with tag 10; an empty list writes nothing.
      vocab_.WriteTo(ref output, _repeated_vocab_codec);
      if (HasUnkId) {
        // Tag 16 is field 2 as a varint: (2 << 3) | 0 = 16. The check is on presence, so an
        // explicit UnkId of 0 is still written.
        output.WriteRawTag(16);
        output.WriteUInt64(UnkId);
      }
      if (HasByteFallback) {
        // Tag 24 is field 3 as a varint: (3 << 3) | 0 = 24.
        output.WriteRawTag(24);
        output.WriteBool(ByteFallback);
      }
      if (HasMinScore) {
        // Tag 33 is field 4 with wire type 1, fixed 64-bit: (4 << 3) | 1 = 33. It is followed by
        // the eight bytes of the double.
        output.WriteRawTag(33);
        output.WriteDouble(MinScore);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      size += vocab_.CalculateSize(_repeated_vocab_codec);
      if (HasUnkId) {
        // One tag byte plus the varint length. For example, UnkId 300 needs two varint bytes, so
        // this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(UnkId);
      }
      if (HasByteFallback) {
        // One tag byte plus one byte for the bool. This, like the 1 + 8 for MinScore, must match
        // the fixed encodings used in InternalWriteTo.
        size += 1 + 1;
      }
      if (HasMinScore) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(UnigramModel other) {
      if (other == null) {
        return;
      }
      // Entries from the other message are appended, not replaced. Merging a model with 2 entries
      // into one with 3 leaves 5, duplicates included.
      vocab_.Add(other.vocab_);
      // Only fields set in the source overwrite, so a field unset in other leaves this message's
      // value and presence bit as they are. A source value explicitly set to 0 does overwrite.
      if (other.HasUnkId) {
        UnkId = other.UnkId;
      }
      if (other.HasByteFallback) {
        ByteFallback = other.ByteFallback;
      }
      if (other.HasMinScore) {
        MinScore = other.MinScore;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each occurrence of tag 10 parses one entry and appends it, so entries spread across
            // the input accumulate in their input order.
            vocab_.AddEntriesFrom(ref input, _repeated_vocab_codec);
            break;
          }
          case 16: {
            // Assigning through the setter also sets the presence bit, so a field present on the
            // wire with value 0 still reads back as set.
            UnkId = input.ReadUInt64();
            break;
          }
          case 24: {
            ByteFallback = input.ReadBool();
            break;
          }
          case 33: {
            // If a scalar field occurs more than once in the input, the last occurrence wins.
            MinScore = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
