/*
 * Holds a model's settings as a protobuf message: two file names, a string-to-uint vocab map, a
 * list of Merge messages, and several scalar options. Optional fields track presence in one of two
 * ways: strings use a null backing field, while numbers and bools use a bit in _hasBits0. Every
 * getter returns a default when its field is unset. Serialization runs WriteTo → InternalWriteTo
 * and parsing runs MergeFrom(CodedInputStream) → InternalMergeFrom; CalculateSize has to count
 * exactly the bytes InternalWriteTo emits. Merging another instance copies only the fields set
 * there, merges map entries and appends merges.
 */
using System;
using Google.Protobuf.Collections;

using Google.Protobuf;
using Google.Protobuf.Reflection;

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using sys = global::System.Diagnostics;
using scg = global::System.CodeDom.Compiler;

namespace Tokenizers.HuggingFace.Models.Bpe {
  /// <summary>
  /// The debugger display shows the JSON diagnostic string that ToString builds.
  /// </summary>
  [sys::DebuggerDisplay("{ToString(),nq}")]
  public sealed class BpeModel : pb::IMessage<BpeModel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory builds a fresh instance for each parse, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<BpeModel> _parser = new pb::MessageParser<BpeModel>(() => new BpeModel());
    /// <summary>
    /// Stays null until an unrecognized tag is read; it keeps those bytes so they are written back
    /// unchanged on serialization.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the non-string scalars: 1 cache_capacity, 2 dropout, 4 fuse_unk, 8
    /// byte_fallback, 16 ignore_merges.
    /// </summary>
    private int _hasBits0;

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public static pb::MessageParser<BpeModel> Parser { get { return _parser; } }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 into the message types of the reflection descriptor, so it depends on message
      // declaration order there.
      get { return global::Tokenizers.HuggingFace.Models.Bpe.BpeReflection.Descriptor.MessageTypes[1]; }
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public BpeModel() {
    }

    #region 

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public BpeModel(BpeModel other) : this() {
      // Copying the presence bits together with the raw backing values keeps every Has* answer
      // identical in the copy.
      _hasBits0 = other._hasBits0;
      vocabFile_ = other.vocabFile_;
      mergesFile_ = other.mergesFile_;
      // The collections are cloned rather than shared, so adding or removing entries in the copy
      // leaves the original's collections untouched.
      vocab_ = other.vocab_.Clone();
      merges_ = other.merges_.Clone();
      cacheCapacity_ = other.cacheCapacity_;
      dropout_ = other.dropout_;
      unkToken_ = other.unkToken_;
      continuingSubwordPrefix_ = other.continuingSubwordPrefix_;
      endOfWordSuffix_ = other.endOfWordSuffix_;
      fuseUnk_ = other.fuseUnk_;
      byteFallback_ = other.byteFallback_;
      ignoreMerges_ = other.ignoreMerges_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public BpeModel Clone() {
      return new BpeModel(this);
    }

    /// <summary>Field number for the "vocab_file" field.</summary>
    public const int VocabFileFieldNumber = 1;
    private static readonly string VocabFileDefaultValue = "";

    private string vocabFile_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public string VocabFile {
      // Returns "" when unset, so HasVocabFile is the only way to tell an unset field from an
      // explicitly empty one.
      get { return vocabFile_ ?? VocabFileDefaultValue; }
      set {
        // Null is rejected with ArgumentNullException; ClearVocabFile is the way to unset the
        // field.
        vocabFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// Gets whether the "vocab_file" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasVocabFile {
      // Presence for string fields is simply a non-null backing reference.
      get { return vocabFile_ != null; }
    }
    /// Clears the value of the "vocab_file" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearVocabFile() {
      vocabFile_ = null;
    }

    /// <summary>Field number for the "merges_file" field.</summary>
    public const int MergesFileFieldNumber = 2;
    private static readonly string MergesFileDefaultValue = "";

    private string mergesFile_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public string MergesFile {
      // Same presence rules as VocabFile: "" when unset, null rejected by the setter.
      get { return mergesFile_ ?? MergesFileDefaultValue; }
      set {
        mergesFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// Gets whether the "merges_file" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasMergesFile {
      get { return mergesFile_ != null; }
    }
    /// Clears the value of the "merges_file" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearMergesFile() {
      mergesFile_ = null;
    }

    /// <summary>Field number for the "vocab" field.</summary>
    public const int VocabFieldNumber = 3;
    /// <summary>
    /// Each map entry is a nested message: key tag 10 is field 1 length-delimited, value tag 16 is
    /// field 2 varint with default 0, and the entry itself uses tag 26 (field 3 &lt;&lt; 3 | 2).
    /// </summary>
    private static readonly pbc::MapField<string, uint>.Codec _map_vocab_codec
        = new pbc::MapField<string, uint>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForUInt32(16, 0), 26);
    /// <summary>
    /// Readonly and never null; callers mutate the returned map directly rather than assigning a
    /// new one.
    /// </summary>
    private readonly pbc::MapField<string, uint> vocab_ = new pbc::MapField<string, uint>();
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public pbc::MapField<string, uint> Vocab {
      get { return vocab_; }
    }

    /// <summary>Field number for the "merges" field.</summary>
    public const int MergesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 &lt;&lt; 3 | 2: each Merge is written as its own length-delimited element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Tokenizers.HuggingFace.Models.Bpe.Merge> _repeated_merges_codec
        = pb::FieldCodec.ForMessage(34, global::Tokenizers.HuggingFace.Models.Bpe.Merge.Parser);
    private readonly pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Bpe.Merge> merges_ = new pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Bpe.Merge>();
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Tokenizers.HuggingFace.Models.Bpe.Merge> Merges {
      get { return merges_; }
    }

    /// <summary>Field number for the "cache_capacity" field.</summary>
    public const int CacheCapacityFieldNumber = 5;
    private static readonly ulong CacheCapacityDefaultValue = 0UL;

    private ulong cacheCapacity_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public ulong CacheCapacity {
      // Reads bit 1; when it is clear the getter returns 0 even if cacheCapacity_ still holds an
      // older value.
      get { if ((_hasBits0 & 1) != 0) { return cacheCapacity_; } else { return CacheCapacityDefaultValue; } }
      set {
        _hasBits0 |= 1;
        cacheCapacity_ = value;
      }
    }
    /// Gets whether the "cache_capacity" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasCacheCapacity {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// Clears the value of the "cache_capacity" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearCacheCapacity() {
      // Only the bit is cleared and cacheCapacity_ keeps its old value; the getter hides it by
      // returning the default.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "dropout" field.</summary>
    public const int DropoutFieldNumber = 6;
    private static readonly float DropoutDefaultValue = 0F;

    private float dropout_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public float Dropout {
      // Bit 2 governs dropout; an unset value reads as 0F.
      get { if ((_hasBits0 & 2) != 0) { return dropout_; } else { return DropoutDefaultValue; } }
      set {
        _hasBits0 |= 2;
        dropout_ = value;
      }
    }
    /// Gets whether the "dropout" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasDropout {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// Clears the value of the "dropout" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearDropout() {
      // As with the other bit-tracked fields, the stored float remains but is no longer visible
      // through the getter.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "unk_token" field.</summary>
    public const int UnkTokenFieldNumber = 7;
    private static readonly string UnkTokenDefaultValue = "";

    private string unkToken_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public string UnkToken {
      // Unset reads as "", so the UnkToken getter alone can't distinguish an unset token from an
      // empty one.
      get { return unkToken_ ?? UnkTokenDefaultValue; }
      set {
        unkToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// Gets whether the "unk_token" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasUnkToken {
      get { return unkToken_ != null; }
    }
    /// Clears the value of the "unk_token" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearUnkToken() {
      unkToken_ = null;
    }

    /// <summary>Field number for the "continuing_subword_prefix" field.</summary>
    public const int ContinuingSubwordPrefixFieldNumber = 8;
    private static readonly string ContinuingSubwordPrefixDefaultValue = "";

    private string continuingSubwordPrefix_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public string ContinuingSubwordPrefix {
      get { return continuingSubwordPrefix_ ?? ContinuingSubwordPrefixDefaultValue; }
      set {
        continuingSubwordPrefix_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// Gets whether the "continuing_subword_prefix" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasContinuingSubwordPrefix {
      get { return continuingSubwordPrefix_ != null; }
    }
    /// Clears the value of the "continuing_subword_prefix" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearContinuingSubwordPrefix() {
      continuingSubwordPrefix_ = null;
    }

    /// <summary>Field number for the "end_of_word_suffix" field.</summary>
    public const int EndOfWordSuffixFieldNumber = 9;
    private static readonly string EndOfWordSuffixDefaultValue = "";

    private string endOfWordSuffix_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public string EndOfWordSuffix {
      get { return endOfWordSuffix_ ?? EndOfWordSuffixDefaultValue; }
      set {
        endOfWordSuffix_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// Gets whether the "end_of_word_suffix" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasEndOfWordSuffix {
      get { return endOfWordSuffix_ != null; }
    }
    /// Clears the value of the "end_of_word_suffix" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearEndOfWordSuffix() {
      endOfWordSuffix_ = null;
    }

    /// <summary>Field number for the "fuse_unk" field.</summary>
    public const int FuseUnkFieldNumber = 10;
    private static readonly bool FuseUnkDefaultValue = false;

    private bool fuseUnk_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool FuseUnk {
      // Bit 4 governs fuse_unk; an unset value reads as false.
      get { if ((_hasBits0 & 4) != 0) { return fuseUnk_; } else { return FuseUnkDefaultValue; } }
      set {
        _hasBits0 |= 4;
        fuseUnk_ = value;
      }
    }
    /// Gets whether the "fuse_unk" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasFuseUnk {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// Clears the value of the "fuse_unk" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearFuseUnk() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "byte_fallback" field.</summary>
    public const int ByteFallbackFieldNumber = 11;
    private static readonly bool ByteFallbackDefaultValue = false;

    private bool byteFallback_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool ByteFallback {
      // Bit 8 governs byte_fallback.
      get { if ((_hasBits0 & 8) != 0) { return byteFallback_; } else { return ByteFallbackDefaultValue; } }
      set {
        _hasBits0 |= 8;
        byteFallback_ = value;
      }
    }
    /// Gets whether the "byte_fallback" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasByteFallback {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// Clears the value of the "byte_fallback" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearByteFallback() {
      _hasBits0 &= ~8;
    }

    /// <summary>Field number for the "ignore_merges" field.</summary>
    public const int IgnoreMergesFieldNumber = 12;
    private static readonly bool IgnoreMergesDefaultValue = false;

    private bool ignoreMerges_;
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool IgnoreMerges {
      // Bit 16 governs ignore_merges.
      get { if ((_hasBits0 & 16) != 0) { return ignoreMerges_; } else { return IgnoreMergesDefaultValue; } }
      set {
        _hasBits0 |= 16;
        ignoreMerges_ = value;
      }
    }
    /// Gets whether the "ignore_merges" field is set
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool HasIgnoreMerges {
      get { return (_hasBits0 & 16) != 0; }
    }
    /// Clears the value of the "ignore_merges" field
    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void ClearIgnoreMerges() {
      _hasBits0 &= ~16;
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as BpeModel);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public bool Equals(BpeModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the getters, so an unset string and an explicitly set "" compare
      // equal here; the same holds for unset numeric fields and their defaults.
      if (VocabFile != other.VocabFile) return false;
      if (MergesFile != other.MergesFile) return false;
      if (!Vocab.Equals(other.Vocab)) return false;
      // Element-by-element comparison, so the order of merges matters for equality.
      if(!merges_.Equals(other.merges_)) return false;
      if (CacheCapacity != other.CacheCapacity) return false;
      // Compares the float's bit patterns: two identical NaNs are equal, while 0.0 and -0.0 are
      // not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Dropout, other.Dropout)) return false;
      if (UnkToken != other.UnkToken) return false;
      if (ContinuingSubwordPrefix != other.ContinuingSubwordPrefix) return false;
      if (EndOfWordSuffix != other.EndOfWordSuffix) return false;
      if (FuseUnk != other.FuseUnk) return false;
      if (ByteFallback != other.ByteFallback) return false;
      if (IgnoreMerges != other.IgnoreMerges) return false;
      // The static object.Equals lets both unknown-field sets be null and still compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Fields are folded in with XOR; optional ones contribute only when present.
      int hash = 1;
      if (HasVocabFile) hash ^= VocabFile.GetHashCode();
      if (HasMergesFile) hash ^= MergesFile.GetHashCode();
      hash ^= Vocab.GetHashCode();
      hash ^= merges_.GetHashCode();
      if (HasCacheCapacity) hash ^= CacheCapacity.GetHashCode();
      if (HasDropout) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Dropout);
      if (HasUnkToken) hash ^= UnkToken.GetHashCode();
      if (HasContinuingSubwordPrefix) hash ^= ContinuingSubwordPrefix.GetHashCode();
      if (HasEndOfWordSuffix) hash ^= EndOfWordSuffix.GetHashCode();
      if (HasFuseUnk) hash ^= FuseUnk.GetHashCode();
      if (HasByteFallback) hash ^= ByteFallback.GetHashCode();
      if (HasIgnoreMerges) hash ^= IgnoreMerges.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON for diagnostics, which also feeds the DebuggerDisplay attribute.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes into InternalWriteTo below through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order. Tag 10 is field 1 << 3 | wire type 2
      // (length-delimited).
      if (HasVocabFile) {
        output.WriteRawTag(10);
        output.WriteString(VocabFile);
      }
      if (HasMergesFile) {
        output.WriteRawTag(18);
        output.WriteString(MergesFile);
      }
      // Writes one tag-26 entry per map pair and nothing at all when the map is empty.
      vocab_.WriteTo(ref output, _map_vocab_codec);
      // Writes one tag-34 element per Merge in list order.
      merges_.WriteTo(ref output, _repeated_merges_codec);
      if (HasCacheCapacity) {
        // Tag 40 is field 5 << 3 | wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteUInt64(CacheCapacity);
      }
      if (HasDropout) {
        // Tag 53 is field 6 << 3 | wire type 5 (fixed 32-bit), which is why CalculateSize counts
        // exactly 4 bytes for the value.
        output.WriteRawTag(53);
        output.WriteFloat(Dropout);
      }
      if (HasUnkToken) {
        // Tags 58, 66 and 74 are fields 7, 8 and 9 with wire type 2.
        output.WriteRawTag(58);
        output.WriteString(UnkToken);
      }
      if (HasContinuingSubwordPrefix) {
        output.WriteRawTag(66);
        output.WriteString(ContinuingSubwordPrefix);
      }
      if (HasEndOfWordSuffix) {
        output.WriteRawTag(74);
        output.WriteString(EndOfWordSuffix);
      }
      if (HasFuseUnk) {
        // Tags 80, 88 and 96 are fields 10, 11 and 12 as varints; a bool always encodes in one
        // byte.
        output.WriteRawTag(80);
        output.WriteBool(FuseUnk);
      }
      if (HasByteFallback) {
        output.WriteRawTag(88);
        output.WriteBool(ByteFallback);
      }
      if (HasIgnoreMerges) {
        output.WriteRawTag(96);
        output.WriteBool(IgnoreMerges);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasVocabFile) {
        // Every field number here is at most 15, so each tag takes 1 byte. ComputeStringSize
        // includes the length prefix: for "ab" the total is 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VocabFile);
      }
      if (HasMergesFile) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MergesFile);
      }
      // The collection codecs count their own tags and length prefixes for every element.
      size += vocab_.CalculateSize(_map_vocab_codec);
      size += merges_.CalculateSize(_repeated_merges_codec);
      if (HasCacheCapacity) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CacheCapacity);
      }
      if (HasDropout) {
        // One tag byte plus the fixed 4-byte float.
        size += 1 + 4;
      }
      if (HasUnkToken) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnkToken);
      }
      if (HasContinuingSubwordPrefix) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContinuingSubwordPrefix);
      }
      if (HasEndOfWordSuffix) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndOfWordSuffix);
      }
      if (HasFuseUnk) {
        // One tag byte plus a one-byte bool varint; the same holds for the next two fields.
        size += 1 + 1;
      }
      if (HasByteFallback) {
        size += 1 + 1;
      }
      if (HasIgnoreMerges) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void MergeFrom(BpeModel other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.HasVocabFile) {
        // Going through the setter also marks presence, so an empty but set string in other stays
        // set here.
        VocabFile = other.VocabFile;
      }
      if (other.HasMergesFile) {
        MergesFile = other.MergesFile;
      }
      // Entries from other are added here; a key present in both takes other's value.
      vocab_.MergeFrom(other.vocab_);
      // Appends other's merges after the existing ones, with no removal of duplicates.
      merges_.Add(other.merges_);
      if (other.HasCacheCapacity) {
        // Only fields that other has set overwrite this instance; unset ones leave current values
        // alone.
        CacheCapacity = other.CacheCapacity;
      }
      if (other.HasDropout) {
        Dropout = other.Dropout;
      }
      if (other.HasUnkToken) {
        UnkToken = other.UnkToken;
      }
      if (other.HasContinuingSubwordPrefix) {
        ContinuingSubwordPrefix = other.ContinuingSubwordPrefix;
      }
      if (other.HasEndOfWordSuffix) {
        EndOfWordSuffix = other.EndOfWordSuffix;
      }
      if (other.HasFuseUnk) {
        FuseUnk = other.FuseUnk;
      }
      if (other.HasByteFallback) {
        ByteFallback = other.ByteFallback;
      }
      if (other.HasIgnoreMerges) {
        IgnoreMerges = other.IgnoreMerges;
      }
      // Unknown fields from both instances are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom; existing values are merged into, not reset.
      input.ReadRawMessage(this);
    }

    [sys::DebuggerNonUserCodeAttribute, scg::GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group marker, which belongs to an enclosing group being parsed.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Also catches a known field number arriving with a different wire type, because the
            // switch matches whole tags, not field numbers.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated scalar tags overwrite each other through the setter, so the last occurrence
            // in the input wins.
            VocabFile = input.ReadString();
            break;
          }
          case 18: {
            MergesFile = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 occurrence carries one entry; a later entry with the same key replaces
            // the earlier value.
            vocab_.AddEntriesFrom(ref input, _map_vocab_codec);
            break;
          }
          case 34: {
            // Each tag-34 occurrence parses one Merge and appends it, keeping wire order.
            merges_.AddEntriesFrom(ref input, _repeated_merges_codec);
            break;
          }
          case 40: {
            CacheCapacity = input.ReadUInt64();
            break;
          }
          case 53: {
            // Reads 4 little-endian bytes, matching wire type 5 in tag 53.
            Dropout = input.ReadFloat();
            break;
          }
          case 58: {
            UnkToken = input.ReadString();
            break;
          }
          case 66: {
            ContinuingSubwordPrefix = input.ReadString();
            break;
          }
          case 74: {
            EndOfWordSuffix = input.ReadString();
            break;
          }
          case 80: {
            FuseUnk = input.ReadBool();
            break;
          }
          case 88: {
            ByteFallback = input.ReadBool();
            break;
          }
          case 96: {
            IgnoreMerges = input.ReadBool();
            break;
          }
        }
      }
    }
    #endregion
  }
}
