/*
 * Holds at most one of fourteen normalizer settings as a protobuf oneof named params, and converts
 * it between objects and the protobuf binary format using Google.Protobuf. All fourteen typed
 * properties share one object slot, params_, and one case tag, paramsCase_. Setting any of them
 * replaces whatever was stored, and each getter returns null unless its own case is active.
 * Reading enters through Parser or MergeFrom(CodedInputStream), which hand off to
 * InternalMergeFrom to dispatch on wire tags. Writing goes from WriteTo to InternalWriteTo, whose
 * byte layout CalculateSize must match exactly. Tags that match no case are kept in _unknownFields
 * and carried through copying, merging, comparing and writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Internal.Normalizers {

  /// <summary>
  /// The debugger shows the JSON text from ToString instead of the type name, so the active member
  /// and its values are visible when inspecting an instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class NormalizerWrapper : pb::IMessage<NormalizerWrapper>, pb::IBufferMessage {
    /// <summary>
    /// One parser serves all callers; its factory builds a fresh empty instance for each parse, so
    /// parsed messages never share state with each other or with earlier results.
    /// </summary>
    private static readonly pb::MessageParser<NormalizerWrapper> _parser = new pb::MessageParser<NormalizerWrapper>(() => new NormalizerWrapper());
    /// <summary>
    /// Holds any field read from input whose tag matches none of the fourteen cases. It stays null
    /// until such a field appears. Every copy, merge, equality, hash, size and write step includes
    /// it, so unrecognised data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for parsing, e.g. Parser.ParseFrom(bytes), which fills a new instance through
    /// InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NormalizerWrapper> Parser { get { return _parser; } }

    /// <summary>
    /// Describes this message's schema for reflection and JSON formatting; index 0 picks the first
    /// message type in the file that NormalizerReflection describes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Tokenizers.HuggingFace.Internal.Normalizers.NormalizerReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The IMessage view returns the same static descriptor, so code that holds only the interface
    /// sees identical metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A new instance starts with no member set (ParamsCase is None) and no unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NormalizerWrapper() {
    }

    /// <summary>
    /// Makes a deep copy in which only the active member is cloned through its own Clone, so the
    /// copy and the source share no nested message object. When the source's case is None, no
    /// branch matches and the copy's oneof stays empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NormalizerWrapper(NormalizerWrapper other) : this() {
      switch (other.ParamsCase) {
        case ParamsOneofCase.BertNormalizer:
          BertNormalizer = other.BertNormalizer.Clone();
          break;
        case ParamsOneofCase.Nfd:
          Nfd = other.Nfd.Clone();
          break;
        case ParamsOneofCase.Nfkd:
          Nfkd = other.Nfkd.Clone();
          break;
        case ParamsOneofCase.Nfc:
          Nfc = other.Nfc.Clone();
          break;
        case ParamsOneofCase.Nfkc:
          Nfkc = other.Nfkc.Clone();
          break;
        case ParamsOneofCase.Nmt:
          Nmt = other.Nmt.Clone();
          break;
        case ParamsOneofCase.StripNormalizer:
          StripNormalizer = other.StripNormalizer.Clone();
          break;
        case ParamsOneofCase.StripAccents:
          StripAccents = other.StripAccents.Clone();
          break;
        case ParamsOneofCase.Sequence:
          Sequence = other.Sequence.Clone();
          break;
        case ParamsOneofCase.Lowercase:
          Lowercase = other.Lowercase.Clone();
          break;
        case ParamsOneofCase.Prepend:
          Prepend = other.Prepend.Clone();
          break;
        case ParamsOneofCase.Replace:
          Replace = other.Replace.Clone();
          break;
        case ParamsOneofCase.Precompiled:
          Precompiled = other.Precompiled.Clone();
          break;
        case ParamsOneofCase.ByteLevel:
          ByteLevel = other.ByteLevel.Clone();
          break;
      }

      // Unknown fields are copied too, so a cloned message writes out the same unrecognised data
      // as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent deep copy built by the copy constructor; changing the copy's members
    /// leaves this instance untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NormalizerWrapper Clone() {
      return new NormalizerWrapper(this);
    }

    /// <summary>Field number for the "bert_normalizer" field.</summary>
    public const int BertNormalizerFieldNumber = 1;
    /// <summary>
    /// The getter yields the member only when the BertNormalizer case is active and null otherwise,
    /// so reading an inactive member never fails a cast. The setter writes the shared slot and so
    /// discards any other member. Assigning null sets the case to None even if a different member
    /// was active, which clears that member as well. On the wire this field is tag (1 &lt;&lt; 3) |
    /// 2 = 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.BertNormalizer BertNormalizer {
      get { return paramsCase_ == ParamsOneofCase.BertNormalizer ? (global::Tokenizers.HuggingFace.Internal.Normalizers.BertNormalizer) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.BertNormalizer;
      }
    }

    /// <summary>Field number for the "nfd" field.</summary>
    public const int NfdFieldNumber = 2;
    /// <summary>
    /// Follows the same shared-slot rules as BertNormalizer, so assigning a value here replaces any
    /// member set earlier. It is written with tag (2 &lt;&lt; 3) | 2 = 18.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Nfd Nfd {
      get { return paramsCase_ == ParamsOneofCase.Nfd ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Nfd) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Nfd;
      }
    }

    /// <summary>Field number for the "nfkd" field.</summary>
    public const int NfkdFieldNumber = 3;
    /// <summary>
    /// Shares the slot with the other thirteen members; its wire tag is 3 * 8 + 2 = 26.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkd Nfkd {
      get { return paramsCase_ == ParamsOneofCase.Nfkd ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkd) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Nfkd;
      }
    }

    /// <summary>Field number for the "nfc" field.</summary>
    public const int NfcFieldNumber = 4;
    /// <summary>
    /// Wire tag 4 * 8 + 2 = 34; assigning null here resets the whole oneof to None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Nfc Nfc {
      get { return paramsCase_ == ParamsOneofCase.Nfc ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Nfc) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Nfc;
      }
    }

    /// <summary>Field number for the "nfkc" field.</summary>
    public const int NfkcFieldNumber = 5;
    /// <summary>
    /// Wire tag 5 * 8 + 2 = 42; setting it drops any other member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkc Nfkc {
      get { return paramsCase_ == ParamsOneofCase.Nfkc ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkc) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Nfkc;
      }
    }

    /// <summary>Field number for the "nmt" field.</summary>
    public const int NmtFieldNumber = 6;
    /// <summary>
    /// Wire tag 6 * 8 + 2 = 50.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Nmt Nmt {
      get { return paramsCase_ == ParamsOneofCase.Nmt ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Nmt) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Nmt;
      }
    }

    /// <summary>Field number for the "strip_normalizer" field.</summary>
    public const int StripNormalizerFieldNumber = 7;
    /// <summary>
    /// Wire tag 7 * 8 + 2 = 58.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.StripNormalizer StripNormalizer {
      get { return paramsCase_ == ParamsOneofCase.StripNormalizer ? (global::Tokenizers.HuggingFace.Internal.Normalizers.StripNormalizer) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.StripNormalizer;
      }
    }

    /// <summary>Field number for the "strip_accents" field.</summary>
    public const int StripAccentsFieldNumber = 8;
    /// <summary>
    /// Wire tag 8 * 8 + 2 = 66.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.StripAccents StripAccents {
      get { return paramsCase_ == ParamsOneofCase.StripAccents ? (global::Tokenizers.HuggingFace.Internal.Normalizers.StripAccents) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.StripAccents;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 9;
    /// <summary>
    /// Typed as Internal.Sequence, outside the Normalizers namespace, yet it occupies the same
    /// shared slot; wire tag 9 * 8 + 2 = 74.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Sequence Sequence {
      get { return paramsCase_ == ParamsOneofCase.Sequence ? (global::Tokenizers.HuggingFace.Internal.Sequence) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Sequence;
      }
    }

    /// <summary>Field number for the "lowercase" field.</summary>
    public const int LowercaseFieldNumber = 10;
    /// <summary>
    /// Wire tag 10 * 8 + 2 = 82.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Lowercase Lowercase {
      get { return paramsCase_ == ParamsOneofCase.Lowercase ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Lowercase) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Lowercase;
      }
    }

    /// <summary>Field number for the "prepend" field.</summary>
    public const int PrependFieldNumber = 11;
    /// <summary>
    /// Wire tag 11 * 8 + 2 = 90.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Prepend Prepend {
      get { return paramsCase_ == ParamsOneofCase.Prepend ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Prepend) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Prepend;
      }
    }

    /// <summary>Field number for the "replace" field.</summary>
    public const int ReplaceFieldNumber = 12;
    /// <summary>
    /// Typed as Decoders.Replace from the Decoders namespace, yet it occupies the same shared slot;
    /// wire tag 12 * 8 + 2 = 98.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Decoders.Replace Replace {
      get { return paramsCase_ == ParamsOneofCase.Replace ? (global::Tokenizers.HuggingFace.Decoders.Replace) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Replace;
      }
    }

    /// <summary>Field number for the "precompiled" field.</summary>
    public const int PrecompiledFieldNumber = 13;
    /// <summary>
    /// Wire tag 13 * 8 + 2 = 106.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.Precompiled Precompiled {
      get { return paramsCase_ == ParamsOneofCase.Precompiled ? (global::Tokenizers.HuggingFace.Internal.Normalizers.Precompiled) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Precompiled;
      }
    }

    /// <summary>Field number for the "byte_level" field.</summary>
    public const int ByteLevelFieldNumber = 14;
    /// <summary>
    /// This is the highest field number here, with wire tag 14 * 8 + 2 = 114, the largest tag
    /// handled. It is still below 128, so it fits in one varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.Normalizers.ByteLevel ByteLevel {
      get { return paramsCase_ == ParamsOneofCase.ByteLevel ? (global::Tokenizers.HuggingFace.Internal.Normalizers.ByteLevel) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.ByteLevel;
      }
    }

    /// <summary>
    /// The single slot holding whichever member is active. Its runtime type must match paramsCase_,
    /// because each getter casts it after checking only the case.
    /// </summary>
    private object params_;
    /// <summary>Enum of possible cases for the "params" oneof.</summary>
    public enum ParamsOneofCase {
      /// <summary>
      /// No member is set, which is the state of a new instance, after ClearParams, or after
      /// assigning null to any member property.
      /// </summary>
      None = 0,
      BertNormalizer = 1,
      Nfd = 2,
      Nfkd = 3,
      Nfc = 4,
      Nfkc = 5,
      Nmt = 6,
      StripNormalizer = 7,
      StripAccents = 8,
      Sequence = 9,
      Lowercase = 10,
      Prepend = 11,
      Replace = 12,
      Precompiled = 13,
      ByteLevel = 14,
    }
    /// <summary>
    /// Kept in step with params_ by every setter and by ClearParams; starting at None makes a new
    /// instance empty.
    /// </summary>
    private ParamsOneofCase paramsCase_ = ParamsOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ParamsOneofCase ParamsCase {
      get { return paramsCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearParams() {
      paramsCase_ = ParamsOneofCase.None;
      params_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument, or one that is not a NormalizerWrapper, becomes null through the as cast
      // and so compares unequal.
      return Equals(other as NormalizerWrapper);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NormalizerWrapper other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BertNormalizer, other.BertNormalizer)) return false;
      if (!object.Equals(Nfd, other.Nfd)) return false;
      if (!object.Equals(Nfkd, other.Nfkd)) return false;
      if (!object.Equals(Nfc, other.Nfc)) return false;
      if (!object.Equals(Nfkc, other.Nfkc)) return false;
      if (!object.Equals(Nmt, other.Nmt)) return false;
      if (!object.Equals(StripNormalizer, other.StripNormalizer)) return false;
      if (!object.Equals(StripAccents, other.StripAccents)) return false;
      if (!object.Equals(Sequence, other.Sequence)) return false;
      if (!object.Equals(Lowercase, other.Lowercase)) return false;
      if (!object.Equals(Prepend, other.Prepend)) return false;
      if (!object.Equals(Replace, other.Replace)) return false;
      if (!object.Equals(Precompiled, other.Precompiled)) return false;
      if (!object.Equals(ByteLevel, other.ByteLevel)) return false;
      // The case is compared after the members. When both sides are None, every member check
      // passes and this one holds too, leaving the unknown fields to decide.
      if (ParamsCase != other.ParamsCase) return false;
      // This is the static object.Equals, so two null unknown-field sets count as equal while null
      // versus non-null does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (paramsCase_ == ParamsOneofCase.BertNormalizer) hash ^= BertNormalizer.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Nfd) hash ^= Nfd.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Nfkd) hash ^= Nfkd.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Nfc) hash ^= Nfc.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Nfkc) hash ^= Nfkc.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Nmt) hash ^= Nmt.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.StripNormalizer) hash ^= StripNormalizer.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.StripAccents) hash ^= StripAccents.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Sequence) hash ^= Sequence.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Lowercase) hash ^= Lowercase.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Prepend) hash ^= Prepend.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Replace) hash ^= Replace.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Precompiled) hash ^= Precompiled.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.ByteLevel) hash ^= ByteLevel.GetHashCode();
      hash ^= (int) paramsCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text via JsonFormatter.ToDiagnosticString; this also backs the
      // debugger view.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (paramsCase_ == ParamsOneofCase.BertNormalizer) {
        output.WriteRawTag(10);
        output.WriteMessage(BertNormalizer);
      }
      if (paramsCase_ == ParamsOneofCase.Nfd) {
        output.WriteRawTag(18);
        output.WriteMessage(Nfd);
      }
      if (paramsCase_ == ParamsOneofCase.Nfkd) {
        output.WriteRawTag(26);
        output.WriteMessage(Nfkd);
      }
      if (paramsCase_ == ParamsOneofCase.Nfc) {
        output.WriteRawTag(34);
        output.WriteMessage(Nfc);
      }
      if (paramsCase_ == ParamsOneofCase.Nfkc) {
        output.WriteRawTag(42);
        output.WriteMessage(Nfkc);
      }
      if (paramsCase_ == ParamsOneofCase.Nmt) {
        output.WriteRawTag(50);
        output.WriteMessage(Nmt);
      }
      if (paramsCase_ == ParamsOneofCase.StripNormalizer) {
        output.WriteRawTag(58);
        output.WriteMessage(StripNormalizer);
      }
      if (paramsCase_ == ParamsOneofCase.StripAccents) {
        output.WriteRawTag(66);
        output.WriteMessage(StripAccents);
      }
      if (paramsCase_ == ParamsOneofCase.Sequence) {
        output.WriteRawTag(74);
        output.WriteMessage(Sequence);
      }
      if (paramsCase_ == ParamsOneofCase.Lowercase) {
        output.WriteRawTag(82);
        output.WriteMessage(Lowercase);
      }
      if (paramsCase_ == ParamsOneofCase.Prepend) {
        output.WriteRawTag(90);
        output.WriteMessage(Prepend);
      }
      if (paramsCase_ == ParamsOneofCase.Replace) {
        output.WriteRawTag(98);
        output.WriteMessage(Replace);
      }
      if (paramsCase_ == ParamsOneofCase.Precompiled) {
        output.WriteRawTag(106);
        output.WriteMessage(Precompiled);
      }
      if (paramsCase_ == ParamsOneofCase.ByteLevel) {
        output.WriteRawTag(114);
        output.WriteMessage(ByteLevel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (paramsCase_ == ParamsOneofCase.BertNormalizer) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BertNormalizer);
      }
      if (paramsCase_ == ParamsOneofCase.Nfd) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nfd);
      }
      if (paramsCase_ == ParamsOneofCase.Nfkd) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nfkd);
      }
      if (paramsCase_ == ParamsOneofCase.Nfc) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nfc);
      }
      if (paramsCase_ == ParamsOneofCase.Nfkc) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nfkc);
      }
      if (paramsCase_ == ParamsOneofCase.Nmt) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Nmt);
      }
      if (paramsCase_ == ParamsOneofCase.StripNormalizer) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StripNormalizer);
      }
      if (paramsCase_ == ParamsOneofCase.StripAccents) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StripAccents);
      }
      if (paramsCase_ == ParamsOneofCase.Sequence) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sequence);
      }
      if (paramsCase_ == ParamsOneofCase.Lowercase) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Lowercase);
      }
      if (paramsCase_ == ParamsOneofCase.Prepend) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Prepend);
      }
      if (paramsCase_ == ParamsOneofCase.Replace) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Replace);
      }
      if (paramsCase_ == ParamsOneofCase.Precompiled) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Precompiled);
      }
      if (paramsCase_ == ParamsOneofCase.ByteLevel) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ByteLevel);
      }
      // Unknown fields add exactly what InternalWriteTo writes for them, keeping size and output
      // in step.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NormalizerWrapper other) {
      if (other == null) {
        return;
      }
      switch (other.ParamsCase) {
        case ParamsOneofCase.BertNormalizer:
          if (BertNormalizer == null) {
            BertNormalizer = new global::Tokenizers.HuggingFace.Internal.Normalizers.BertNormalizer();
          }
          BertNormalizer.MergeFrom(other.BertNormalizer);
          break;
        case ParamsOneofCase.Nfd:
          if (Nfd == null) {
            Nfd = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfd();
          }
          Nfd.MergeFrom(other.Nfd);
          break;
        case ParamsOneofCase.Nfkd:
          if (Nfkd == null) {
            Nfkd = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkd();
          }
          Nfkd.MergeFrom(other.Nfkd);
          break;
        case ParamsOneofCase.Nfc:
          if (Nfc == null) {
            Nfc = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfc();
          }
          Nfc.MergeFrom(other.Nfc);
          break;
        case ParamsOneofCase.Nfkc:
          if (Nfkc == null) {
            Nfkc = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkc();
          }
          Nfkc.MergeFrom(other.Nfkc);
          break;
        case ParamsOneofCase.Nmt:
          if (Nmt == null) {
            Nmt = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nmt();
          }
          Nmt.MergeFrom(other.Nmt);
          break;
        case ParamsOneofCase.StripNormalizer:
          if (StripNormalizer == null) {
            StripNormalizer = new global::Tokenizers.HuggingFace.Internal.Normalizers.StripNormalizer();
          }
          StripNormalizer.MergeFrom(other.StripNormalizer);
          break;
        case ParamsOneofCase.StripAccents:
          if (StripAccents == null) {
            StripAccents = new global::Tokenizers.HuggingFace.Internal.Normalizers.StripAccents();
          }
          StripAccents.MergeFrom(other.StripAccents);
          break;
        case ParamsOneofCase.Sequence:
          if (Sequence == null) {
            Sequence = new global::Tokenizers.HuggingFace.Internal.Sequence();
          }
          Sequence.MergeFrom(other.Sequence);
          break;
        case ParamsOneofCase.Lowercase:
          if (Lowercase == null) {
            Lowercase = new global::Tokenizers.HuggingFace.Internal.Normalizers.Lowercase();
          }
          Lowercase.MergeFrom(other.Lowercase);
          break;
        case ParamsOneofCase.Prepend:
          if (Prepend == null) {
            Prepend = new global::Tokenizers.HuggingFace.Internal.Normalizers.Prepend();
          }
          Prepend.MergeFrom(other.Prepend);
          break;
        case ParamsOneofCase.Replace:
          if (Replace == null) {
            Replace = new global::Tokenizers.HuggingFace.Decoders.Replace();
          }
          Replace.MergeFrom(other.Replace);
          break;
        case ParamsOneofCase.Precompiled:
          if (Precompiled == null) {
            Precompiled = new global::Tokenizers.HuggingFace.Internal.Normalizers.Precompiled();
          }
          Precompiled.MergeFrom(other.Precompiled);
          break;
        case ParamsOneofCase.ByteLevel:
          if (ByteLevel == null) {
            ByteLevel = new global::Tokenizers.HuggingFace.Internal.Normalizers.ByteLevel();
          }
          ByteLevel.MergeFrom(other.ByteLevel);
          break;
      }

      // Unknown fields from other are added to this instance's own set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          // Any tag not listed is kept as an unknown field instead of failing. This includes a
          // known field number sent with another wire type, e.g. field 1 as a varint gives tag 8,
          // not 10.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Field 1 with wire type 2: (1 << 3) | 2 = 10.
          case 10: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.BertNormalizer subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.BertNormalizer();
            if (paramsCase_ == ParamsOneofCase.BertNormalizer) {
              subBuilder.MergeFrom(BertNormalizer);
            }
            // Reads the length prefix and then that many bytes into subBuilder, on top of anything
            // copied from an earlier occurrence.
            input.ReadMessage(subBuilder);
            // Assigning through the property sets paramsCase_ as well, so the last known field
            // read decides the active case.
            BertNormalizer = subBuilder;
            break;
          }
          // Field 2, tag 18, goes through the same copy, read and assign steps as tag 10.
          case 18: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Nfd subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfd();
            if (paramsCase_ == ParamsOneofCase.Nfd) {
              subBuilder.MergeFrom(Nfd);
            }
            input.ReadMessage(subBuilder);
            Nfd = subBuilder;
            break;
          }
          case 26: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkd subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkd();
            if (paramsCase_ == ParamsOneofCase.Nfkd) {
              subBuilder.MergeFrom(Nfkd);
            }
            input.ReadMessage(subBuilder);
            Nfkd = subBuilder;
            break;
          }
          case 34: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Nfc subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfc();
            if (paramsCase_ == ParamsOneofCase.Nfc) {
              subBuilder.MergeFrom(Nfc);
            }
            input.ReadMessage(subBuilder);
            Nfc = subBuilder;
            break;
          }
          // Field 5, tag 42; a previous Nfkc is merged in only if Nfkc is still the active case.
          case 42: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkc subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nfkc();
            if (paramsCase_ == ParamsOneofCase.Nfkc) {
              subBuilder.MergeFrom(Nfkc);
            }
            input.ReadMessage(subBuilder);
            Nfkc = subBuilder;
            break;
          }
          case 50: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Nmt subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Nmt();
            if (paramsCase_ == ParamsOneofCase.Nmt) {
              subBuilder.MergeFrom(Nmt);
            }
            input.ReadMessage(subBuilder);
            Nmt = subBuilder;
            break;
          }
          case 58: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.StripNormalizer subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.StripNormalizer();
            if (paramsCase_ == ParamsOneofCase.StripNormalizer) {
              subBuilder.MergeFrom(StripNormalizer);
            }
            input.ReadMessage(subBuilder);
            StripNormalizer = subBuilder;
            break;
          }
          case 66: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.StripAccents subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.StripAccents();
            if (paramsCase_ == ParamsOneofCase.StripAccents) {
              subBuilder.MergeFrom(StripAccents);
            }
            input.ReadMessage(subBuilder);
            StripAccents = subBuilder;
            break;
          }
          // Field 9, tag 74, builds an Internal.Sequence.
          case 74: {
            global::Tokenizers.HuggingFace.Internal.Sequence subBuilder = new global::Tokenizers.HuggingFace.Internal.Sequence();
            if (paramsCase_ == ParamsOneofCase.Sequence) {
              subBuilder.MergeFrom(Sequence);
            }
            input.ReadMessage(subBuilder);
            Sequence = subBuilder;
            break;
          }
          case 82: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Lowercase subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Lowercase();
            if (paramsCase_ == ParamsOneofCase.Lowercase) {
              subBuilder.MergeFrom(Lowercase);
            }
            input.ReadMessage(subBuilder);
            Lowercase = subBuilder;
            break;
          }
          case 90: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Prepend subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Prepend();
            if (paramsCase_ == ParamsOneofCase.Prepend) {
              subBuilder.MergeFrom(Prepend);
            }
            input.ReadMessage(subBuilder);
            Prepend = subBuilder;
            break;
          }
          // Field 12, tag 98, builds a Decoders.Replace.
          case 98: {
            global::Tokenizers.HuggingFace.Decoders.Replace subBuilder = new global::Tokenizers.HuggingFace.Decoders.Replace();
            if (paramsCase_ == ParamsOneofCase.Replace) {
              subBuilder.MergeFrom(Replace);
            }
            input.ReadMessage(subBuilder);
            Replace = subBuilder;
            break;
          }
          case 106: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.Precompiled subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.Precompiled();
            if (paramsCase_ == ParamsOneofCase.Precompiled) {
              subBuilder.MergeFrom(Precompiled);
            }
            input.ReadMessage(subBuilder);
            Precompiled = subBuilder;
            break;
          }
          // Field 14, tag 114, is the highest known tag; larger field numbers fall to the default
          // branch.
          case 114: {
            global::Tokenizers.HuggingFace.Internal.Normalizers.ByteLevel subBuilder = new global::Tokenizers.HuggingFace.Internal.Normalizers.ByteLevel();
            if (paramsCase_ == ParamsOneofCase.ByteLevel) {
              subBuilder.MergeFrom(ByteLevel);
            }
            input.ReadMessage(subBuilder);
            ByteLevel = subBuilder;
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
