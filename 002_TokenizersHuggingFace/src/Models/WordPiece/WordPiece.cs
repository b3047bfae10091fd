/*
 * Registers the descriptor for word_piece.proto and defines WordPieceModel, the message that
 * carries a WordPiece tokenizer's settings. These settings are an optional files string, a vocab
 * map from token string to unsigned id, optional unk_token and continuing_subword_prefix strings,
 * and an optional max_input_chars_per_word count. The static WordPieceReflection constructor
 * builds the file descriptor from embedded serialized bytes, and WordPieceModel.Descriptor reads
 * the first message type from it. The optional strings track presence through null backing fields
 * and the integer tracks it through a bit in _hasBits0, so unset fields are skipped when writing
 * and sizing. Parsing, writing and sizing agree on tags 10, 18, 26, 34 and 40 for fields 1 to 5.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Models.WordPiece {

  /// <summary>Holder for reflection information generated from word_piece.proto</summary>
  public static partial class WordPieceReflection {
    #region Descriptor
    /// <summary>File descriptor for word_piece.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static WordPieceReflection() {
      // The descriptor bytes arrive as base64 text split across string pieces. They are decoded
      // once, when the class is first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdtb2RlbHMvd29yZF9waWVjZS5wcm90bxIabWVzc2FnZXMubW9kZWxzLndv",
            "cmRfcGllY2Ui0gIKDldvcmRQaWVjZU1vZGVsEhIKBWZpbGVzGAEgASgJSACI",
            "AQESRAoFdm9jYWIYAiADKAsyNS5tZXNzYWdlcy5tb2RlbHMud29yZF9waWVj",
            "ZS5Xb3JkUGllY2VNb2RlbC5Wb2NhYkVudHJ5EhYKCXVua190b2tlbhgDIAEo",
            "CUgBiAEBEiYKGWNvbnRpbnVpbmdfc3Vid29yZF9wcmVmaXgYBCABKAlIAogB",
            "ARIlChhtYXhfaW5wdXRfY2hhcnNfcGVyX3dvcmQYBSABKARIA4gBARosCgpW",
            "b2NhYkVudHJ5EgsKA2tleRgBIAEoCRINCgV2YWx1ZRgCIAEoDToCOAFCCAoG",
            "X2ZpbGVzQgwKCl91bmtfdG9rZW5CHAoaX2NvbnRpbnVpbmdfc3Vid29yZF9w",
            "cmVmaXhCGwoZX21heF9pbnB1dF9jaGFyc19wZXJfd29yZEIqqgInVG9rZW5p",
            "emVycy5IdWdnaW5nRmFjZS5Nb2RlbHMuV29yZFBpZWNlYgZwcm90bzM="));
      // Builds the descriptor with no dependencies. The type info ties WordPieceModel and its
      // parser to the five property names. The second name list gives the four oneofs that back
      // presence for the optional fields, which is why Vocab, a map without presence, is missing
      // from it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Models.WordPiece.WordPieceModel), global::Tokenizers.HuggingFace.Models.WordPiece.WordPieceModel.Parser, new[]{ "Files", "Vocab", "UnkToken", "ContinuingSubwordPrefix", "MaxInputCharsPerWord" }, new[]{ "Files", "UnkToken", "ContinuingSubwordPrefix", "MaxInputCharsPerWord" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///  Represents a Model used during Tokenization (like BPE or Word or Unigram) (NOTE: this is generated).
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed partial class WordPieceModel : pb::IMessage<WordPieceModel>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<WordPieceModel> _parser = new pb::MessageParser<WordPieceModel>(() => new WordPieceModel());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit 0 records whether MaxInputCharsPerWord has been set, while the string fields use null
    /// for the same purpose.
    /// </summary>
    private int _hasBits0;
    public static pb::MessageParser<WordPieceModel> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Tokenizers.HuggingFace.Models.WordPiece.WordPieceReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WordPieceModel() {
    }

    /// <summary>
    /// Strings are shared as they are because .NET strings are immutable. The vocab map is cloned,
    /// so the copy's map can change independently, and the presence bits carry over.
    /// </summary>
    public WordPieceModel(WordPieceModel other) : this() {
      _hasBits0 = other._hasBits0;
      files_ = other.files_;
      vocab_ = other.vocab_.Clone();
      unkToken_ = other.unkToken_;
      continuingSubwordPrefix_ = other.continuingSubwordPrefix_;
      maxInputCharsPerWord_ = other.maxInputCharsPerWord_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public WordPieceModel Clone() {
      return new WordPieceModel(this);
    }

    /// <summary>Field number for the "files" field.</summary>
    public const int FilesFieldNumber = 1;
    private static readonly string FilesDefaultValue = "";

    private string files_;
    public string Files {
      // An unset field reads as the empty string, so a caller that must tell unset from empty has
      // to use HasFiles.
      get { return files_ ?? FilesDefaultValue; }
      set {
        // Null is rejected, because CheckNotNull throws ArgumentNullException. ClearFiles is the
        // way to unset the field.
        files_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the files field is set</summary>
    public bool HasFiles {
      get { return files_ != null; }
    }
    /// <summary>Clears the value of the files field</summary>
    public void ClearFiles() {
      files_ = null;
    }

    /// <summary>Field number for the "vocab" field.</summary>
    public const int VocabFieldNumber = 2;
    /// <summary>
    /// Each map entry is written as a nested message under tag 18 (field 2, length-delimited).
    /// Inside it, the key uses tag 10 (field 1, string) and the value uses tag 16 (field 2,
    /// varint). The second arguments are the defaults used when an entry lacks its key or value.
    /// </summary>
    private static readonly pbc::MapField<string, uint>.Codec _map_vocab_codec
        = new pbc::MapField<string, uint>.Codec(pb::FieldCodec.ForString(10, ""), pb::FieldCodec.ForUInt32(16, 0), 18);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers edit the map in place
    /// rather than replace it.
    /// </summary>
    private readonly pbc::MapField<string, uint> vocab_ = new pbc::MapField<string, uint>();
    public pbc::MapField<string, uint> Vocab {
      get { return vocab_; }
    }

    /// <summary>Field number for the "unk_token" field.</summary>
    public const int UnkTokenFieldNumber = 3;
    private static readonly string UnkTokenDefaultValue = "";

    private string unkToken_;
    public string UnkToken {
      // As with Files, an unset token reads as the empty string, and HasUnkToken tells the two
      // apart.
      get { return unkToken_ ?? UnkTokenDefaultValue; }
      set {
        unkToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the unkToken field is set</summary>
    public bool HasUnkToken {
      get { return unkToken_ != null; }
    }
    /// <summary>Clears the value of the unkToken field</summary>
    public void ClearUnkToken() {
      unkToken_ = null;
    }

    /// <summary>Field number for the "continuing_subword_prefix" field.</summary>
    public const int ContinuingSubwordPrefixFieldNumber = 4;
    private static readonly string ContinuingSubwordPrefixDefaultValue = "";

    private string continuingSubwordPrefix_;
    public string ContinuingSubwordPrefix {
      get { return continuingSubwordPrefix_ ?? ContinuingSubwordPrefixDefaultValue; }
      set {
        continuingSubwordPrefix_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the continuingSubwordPrefix field is set</summary>
    public bool HasContinuingSubwordPrefix {
      get { return continuingSubwordPrefix_ != null; }
    }
    /// <summary>Clears the value of the continuingSubwordPrefix field</summary>
    public void ClearContinuingSubwordPrefix() {
      continuingSubwordPrefix_ = null;
    }

    /// <summary>Field number for the "max_input_chars_per_word" field.</summary>
    public const int MaxInputCharsPerWordFieldNumber = 5;
    private static readonly ulong MaxInputCharsPerWordDefaultValue = 0UL;

    private ulong maxInputCharsPerWord_;
    public ulong MaxInputCharsPerWord {
      // Returns the stored value only while bit 0 is set. After ClearMaxInputCharsPerWord, the old
      // value stays in the field but reads as 0.
      get { if ((_hasBits0 & 1) != 0) { return maxInputCharsPerWord_; } else {
          return MaxInputCharsPerWordDefaultValue;
        }
      }
      set {
        // Setting any value, including 0, marks the field present, so it is still written.
        _hasBits0 |= 1;
        maxInputCharsPerWord_ = value;
      }
    }
    /// <summary>Gets whether the maxInputCharsPerWord field is set</summary>
    public bool HasMaxInputCharsPerWord {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the maxInputCharsPerWord field</summary>
    public void ClearMaxInputCharsPerWord() {
      // Only the presence bit is cleared; the backing value is left in place but is no longer
      // read.
      _hasBits0 &= ~1;
    }

    public override bool Equals(object other) {
      return Equals(other as WordPieceModel);
    }

    public bool Equals(WordPieceModel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Files != other.Files) return false;
      // MapField.Equals compares entries, not references.
      if (!Vocab.Equals(other.Vocab)) return false;
      if (UnkToken != other.UnkToken) return false;
      if (ContinuingSubwordPrefix != other.ContinuingSubwordPrefix) return false;
      if (MaxInputCharsPerWord != other.MaxInputCharsPerWord) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Optional fields add to the hash only when present. The map always contributes, since it
      // has no presence.
      if (HasFiles) hash ^= Files.GetHashCode();
      hash ^= Vocab.GetHashCode();
      if (HasUnkToken) hash ^= UnkToken.GetHashCode();
      if (HasContinuingSubwordPrefix) hash ^= ContinuingSubwordPrefix.GetHashCode();
      if (HasMaxInputCharsPerWord) hash ^= MaxInputCharsPerWord.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasFiles) {
        output.WriteRawTag(10);
        output.WriteString(Files);
      }
      // The map writes one tagged entry per key/value pair and nothing when it is empty, so it
      // needs no presence check.
      vocab_.WriteTo(ref output, _map_vocab_codec);
      if (HasUnkToken) {
        output.WriteRawTag(26);
        output.WriteString(UnkToken);
      }
      if (HasContinuingSubwordPrefix) {
        output.WriteRawTag(34);
        output.WriteString(ContinuingSubwordPrefix);
      }
      if (HasMaxInputCharsPerWord) {
        // Tag 40 is field 5 with wire type 0 (varint).
        output.WriteRawTag(40);
        output.WriteUInt64(MaxInputCharsPerWord);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (HasFiles) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Files);
      }
      size += vocab_.CalculateSize(_map_vocab_codec);
      if (HasUnkToken) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnkToken);
      }
      if (HasContinuingSubwordPrefix) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContinuingSubwordPrefix);
      }
      if (HasMaxInputCharsPerWord) {
        // For example, 300 needs nine bits and therefore a 2-byte varint, so with the tag byte the
        // field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MaxInputCharsPerWord);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(WordPieceModel other) {
      if (other == null) {
        return;
      }
      if (other.HasFiles) {
        Files = other.Files;
      }
      // Entries from other are added, and other's value replaces this map's value for any key both
      // maps hold.
      vocab_.MergeFrom(other.vocab_);
      if (other.HasUnkToken) {
        UnkToken = other.UnkToken;
      }
      if (other.HasContinuingSubwordPrefix) {
        ContinuingSubwordPrefix = other.ContinuingSubwordPrefix;
      }
      if (other.HasMaxInputCharsPerWord) {
        MaxInputCharsPerWord = other.MaxInputCharsPerWord;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 ends an enclosing group, so parsing stops here and leaves the rest to the
        // caller.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Files = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 occurrence carries one entry, so a vocab of n tokens arrives as n
            // separate entries added one at a time.
            vocab_.AddEntriesFrom(ref input, _map_vocab_codec);
            break;
          }
          case 26: {
            UnkToken = input.ReadString();
            break;
          }
          case 34: {
            ContinuingSubwordPrefix = input.ReadString();
            break;
          }
          case 40: {
            // The value goes through the setter, so a parsed value also sets presence bit 0.
            MaxInputCharsPerWord = input.ReadUInt64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
