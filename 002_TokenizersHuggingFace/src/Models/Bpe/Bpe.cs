/*
 * Defines the protobuf reflection holder for the BPE model schema and the Merge message, which is
 * a pair of strings named First and Second. The static BpeReflection constructor builds one
 * FileDescriptor from embedded serialized bytes and links Merge and BpeModel to their parsers and
 * property names. Merge.Descriptor then indexes into that shared descriptor. Merge writes to and
 * reads from the protobuf wire format through its IBufferMessage methods, and it writes a field
 * only when its string is non-empty, so an empty string and an absent field read back the same.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Tokenizers.HuggingFace.Models.Bpe {

  /// <summary>Holder for reflection information generated from models/bpe.proto</summary>
  public static class BpeReflection {

    #region Descriptor
    /// <summary>File descriptor for models/bpe.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor on first use, so the descriptor is
      // filled before it is returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any BpeReflection member, so every Descriptor lookup
    /// made through Merge sees a fully built file descriptor.
    /// </summary>
    static BpeReflection() {
      // The embedded bytes are a serialized file descriptor, decoded from base64 here and parsed
      // by FromGeneratedCode below; editing them by hand would break descriptor loading.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBtb2RlbHMvYnBlLnByb3RvEhNtZXNzYWdlcy5tb2RlbHMuYnBlIiYKBU1l",
            "cmdlEg0KBWZpcnN0GAEgASgJEg4KBnNlY29uZBgCIAEoCSLlBAoIQnBlTW9k",
            "ZWwSFwoKdm9jYWJfZmlsZRgBIAEoCUgAiAEBEhgKC21lcmdlc19maWxlGAIg",
            "ASgJSAGIAQESNwoFdm9jYWIYAyADKAsyKC5tZXNzYWdlcy5tb2RlbHMuYnBl",
            "LkJwZU1vZGVsLlZvY2FiRW50cnkSKgoGbWVyZ2VzGAQgAygLMhoubWVzc2Fn",
            "ZXMubW9kZWxzLmJwZS5NZXJnZRIbCg5jYWNoZV9jYXBhY2l0eRgFIAEoBEgC",
            "iAEBEhQKB2Ryb3BvdXQYBiABKAJIA4gBARIWCgl1bmtfdG9rZW4YByABKAlI",
            "BIgBARImChljb250aW51aW5nX3N1YndvcmRfcHJlZml4GAggASgJSAWIAQES",
            "HwoSZW5kX29mX3dvcmRfc3VmZml4GAkgASgJSAaIAQESFQoIZnVzZV91bmsY",
            "CiABKAhIB4gBARIaCg1ieXRlX2ZhbGxiYWNrGAsgASgISAiIAQESGgoNaWdu",
            "b3JlX21lcmdlcxgMIAEoCEgJiAEBGiwKClZvY2FiRW50cnkSCwoDa2V5GAEg",
            "ASgJEg0KBXZhbHVlGAIgASgNOgI4AUINCgtfdm9jYWJfZmlsZUIOCgxfbWVy",
            "Z2VzX2ZpbGVCEQoPX2NhY2hlX2NhcGFjaXR5QgoKCF9kcm9wb3V0QgwKCl91",
            "bmtfdG9rZW5CHAoaX2NvbnRpbnVpbmdfc3Vid29yZF9wcmVmaXhCFQoTX2Vu",
            "ZF9vZl93b3JkX3N1ZmZpeEILCglfZnVzZV91bmtCEAoOX2J5dGVfZmFsbGJh",
            "Y2tCEAoOX2lnbm9yZV9tZXJnZXNCJKoCIVRva2VuaXplcnMuSHVnZ2luZ0Zh",
            "Y2UuTW9kZWxzLkJwZWIGcHJvdG8z"));
      // The empty array means this file imports no other descriptors. The type info list is
      // positional, and Merge must stay first because Merge.Descriptor reads MessageTypes[0]. The
      // second name array for BpeModel holds one oneof name for each optional property, and Vocab
      // and Merges have none.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Models.Bpe.Merge), global::Tokenizers.HuggingFace.Models.Bpe.Merge.Parser, new[]{ "First", "Second" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Models.Bpe.BpeModel), global::Tokenizers.HuggingFace.Models.Bpe.BpeModel.Parser, new[]{ "VocabFile", "MergesFile", "Vocab", "Merges", "CacheCapacity", "Dropout", "UnkToken", "ContinuingSubwordPrefix", "EndOfWordSuffix", "FuseUnk", "ByteFallback", "IgnoreMerges" }, new[]{ "VocabFile", "MergesFile", "CacheCapacity", "Dropout", "UnkToken", "ContinuingSubwordPrefix", "EndOfWordSuffix", "FuseUnk", "ByteFallback", "IgnoreMerges" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Both strings default to empty and can never be null, because the setters reject null; the
  /// debugger shows the message in its JSON form through ToString.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Merge : pb::IMessage<Merge>
      , pb::IBufferMessage {
    /// <summary>
    /// This single static parser is exposed through Parser and registered in BpeReflection, and it
    /// builds each parsed Merge starting from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Merge> _parser = new pb::MessageParser<Merge>(() => new Merge());
    /// <summary>
    /// Keeps fields whose tags this class does not recognise while parsing, so they are written
    /// back out and take part in equality and hashing. It stays null until such a field is read or
    /// merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Merge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties Merge to the first message type in the file descriptor, which must match the
      // order of the type info given in BpeReflection.
      get { return global::Tokenizers.HuggingFace.Models.Bpe.BpeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Merge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Merge(Merge other) : this() {
      // Strings are immutable, so copying the references gives an independent copy; only the
      // unknown-field set needs its own clone.
      first_ = other.first_;
      second_ = other.second_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Merge Clone() {
      return new Merge(this);
    }

    /// <summary>Field number for the "first" field.</summary>
    public const int FirstFieldNumber = 1;
    private string first_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string First {
      get { return first_; }
      set {
        // Throws on null, which keeps First non-null so that the other members can call
        // First.Length without checks.
        first_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "second" field.</summary>
    public const int SecondFieldNumber = 2;
    private string second_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Second {
      get { return second_; }
      set {
        second_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Merge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Merge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared ordinally. Two messages that hold the same strings but different
      // unknown fields are not equal.
      if (First != other.First) return false;
      if (Second != other.Second) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped, matching how they are treated on the wire. Because XOR is
      // order-free, ("a","b") and ("b","a") get the same hash, although Equals still tells them
      // apart.
      if (First.Length != 0) hash ^= First.GetHashCode();
      if (Second.Length != 0) hash ^= Second.GetHashCode();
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
      // Delegates to InternalWriteTo through the buffer-based writer, so the field order used
      // there is the serialized order.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10. An empty First is
      // left out, so after a round trip it cannot be told apart from an unset one.
      if (First.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(First);
      }
      if (Second.Length != 0) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(Second);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (First.Length != 0) {
        // Counts one tag byte plus the length prefix and the UTF-8 bytes, so First = "ab" gives 1
        // + (1 + 2) = 4 bytes. This total must agree with what InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(First);
      }
      if (Second.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Second);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Merge other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite. For example, merging ("", "y") into ("a", "b") gives
      // ("a", "y").
      if (other.First.Length != 0) {
        First = other.First;
      }
      if (other.Second.Length != 0) {
        Second = other.Second;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing runs through InternalMergeFrom, so fields read into an existing instance overwrite
      // or add to what it already holds.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGenerated, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The tags here match those written by InternalWriteTo. Any other tag, including field 1 or
      // 2 with an unexpected wire type, is kept in the unknown-field set.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 occurs more than once, each occurrence overwrites the previous one, so
            // the last value in the input wins.
            First = input.ReadString();
            break;
          }
          case 18: {
            Second = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
