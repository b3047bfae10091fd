/*
 * Holds at most one of twelve pre-tokenizer configurations as a protobuf oneof, and converts it to
 * and from the protobuf binary format. A single object slot, params_, stores whichever alternative
 * is set, and paramsCase_ records which one it is. Every typed property checks that case before
 * casting, so at most one property returns non-null at a time. Parsing runs from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which sends each tag to the matching
 * property setter. Writing, sizing, hashing, merging and copying each choose their branch from the
 * case value. Fields with unrecognized tags are kept in _unknownFields and carried through
 * copying, merging, equality, sizing and writing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Internal.PreTokenizers {

  #region Messages
  /// <summary>
  /// The debugger shows each instance through ToString, so the debugger view is the same JSON text
  /// that ToDiagnosticString produces for the set alternative.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
  public sealed class PreTokenizerWrapper : pb::IMessage<PreTokenizerWrapper>, pb::IMessage, global::System.IEquatable<PreTokenizerWrapper>, pb::IDeepCloneable<PreTokenizerWrapper>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by the whole type, and its factory gives every parse a fresh empty
    /// wrapper, so separately parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<PreTokenizerWrapper> _parser = new pb::MessageParser<PreTokenizerWrapper>(() => new PreTokenizerWrapper());
    /// <summary>
    /// Collects any field whose tag the switch in InternalMergeFrom does not list. It stays null
    /// until the first such field arrives, which is why sizing, hashing and writing test it for
    /// null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PreTokenizerWrapper> Parser { get { return _parser; } }

    /// <summary>
    /// Takes the message at index 0 of the PreTokenizerReflection file descriptor, which ties this
    /// type to the first position among that file's message types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Tokenizers.HuggingFace.Internal.PreTokenizers.PreTokenizerReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit interface member lets code that holds only an IMessage reach the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreTokenizerWrapper() {
    }

    /// <summary>
    /// Deep-copies other. Only the active alternative is cloned, and every other property stays
    /// null, so later edits to nested messages in either instance do not show up in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreTokenizerWrapper(PreTokenizerWrapper other) : this() {
      // When other holds no alternative (ParamsCase None), no case matches and the new instance
      // also stays at None.
      switch (other.ParamsCase) {
        case ParamsOneofCase.BertPreTokenizer:
          BertPreTokenizer = other.BertPreTokenizer.Clone();
          break;
        case ParamsOneofCase.ByteLevel:
          ByteLevel = other.ByteLevel.Clone();
          break;
        case ParamsOneofCase.Metaspace:
          Metaspace = other.Metaspace.Clone();
          break;
        case ParamsOneofCase.Whitespace:
          Whitespace = other.Whitespace.Clone();
          break;
        case ParamsOneofCase.WhitespaceSplit:
          WhitespaceSplit = other.WhitespaceSplit.Clone();
          break;
        case ParamsOneofCase.Delimiter:
          Delimiter = other.Delimiter.Clone();
          break;
        case ParamsOneofCase.Sequence:
          Sequence = other.Sequence.Clone();
          break;
        case ParamsOneofCase.Split:
          Split = other.Split.Clone();
          break;
        case ParamsOneofCase.Punctuation:
          Punctuation = other.Punctuation.Clone();
          break;
        case ParamsOneofCase.Digits:
          Digits = other.Digits.Clone();
          break;
        case ParamsOneofCase.UnicodeScripts:
          UnicodeScripts = other.UnicodeScripts.Clone();
          break;
        case ParamsOneofCase.FixedLength:
          FixedLength = other.FixedLength.Clone();
          break;
      }

      // Unknown fields are copied too, so a clone writes back the same bytes for tags this type
      // does not recognize.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor, so a clone holds its own nested copy of the active
    /// alternative.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PreTokenizerWrapper Clone() {
      return new PreTokenizerWrapper(this);
    }

    /// <summary>Field number for the "bert_pre_tokenizer" field.</summary>
    public const int BertPreTokenizerFieldNumber = 1;
    /// <summary>
    /// Field 1 of the oneof. The getter returns params_ only while the case is BertPreTokenizer and
    /// null otherwise. The setter overwrites params_ whatever alternative it held, so a non-null
    /// value replaces any other alternative.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.BertPreTokenizer BertPreTokenizer {
      get { return paramsCase_ == ParamsOneofCase.BertPreTokenizer ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.BertPreTokenizer) params_ : null; }
      set {
        params_ = value;
        // A null assignment clears the whole oneof, not just this field. For example, with Split
        // set, assigning BertPreTokenizer = null leaves params_ null and ParamsCase None, so Split
        // reads null afterwards.
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.BertPreTokenizer;
      }
    }

    /// <summary>Field number for the "byte_level" field.</summary>
    public const int ByteLevelFieldNumber = 2;
    /// <summary>
    /// Field 2 takes its ByteLevel type from the Commons namespace rather than PreTokenizers. The
    /// same replace-or-clear setter rules as BertPreTokenizer apply.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Commons.ByteLevel ByteLevel {
      get { return paramsCase_ == ParamsOneofCase.ByteLevel ? (global::Tokenizers.HuggingFace.Commons.ByteLevel) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.ByteLevel;
      }
    }

    /// <summary>Field number for the "metaspace" field.</summary>
    public const int MetaspaceFieldNumber = 3;
    /// <summary>
    /// Field 3 uses the Metaspace message from the Decoders namespace. Assigning it switches the
    /// oneof to Metaspace, and null clears the oneof.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Decoders.Metaspace Metaspace {
      get { return paramsCase_ == ParamsOneofCase.Metaspace ? (global::Tokenizers.HuggingFace.Decoders.Metaspace) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Metaspace;
      }
    }

    /// <summary>Field number for the "whitespace" field.</summary>
    public const int WhitespaceFieldNumber = 4;
    /// <summary>
    /// Field 4 follows the shared pattern: the getter casts only while the case matches, and the
    /// setter writes the slot and the case together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.Whitespace Whitespace {
      get { return paramsCase_ == ParamsOneofCase.Whitespace ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.Whitespace) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Whitespace;
      }
    }

    /// <summary>Field number for the "whitespace_split" field.</summary>
    public const int WhitespaceSplitFieldNumber = 5;
    /// <summary>
    /// Field 5. WhitespaceSplit and Whitespace are separate alternatives, so setting one of them
    /// makes the other read null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.WhitespaceSplit WhitespaceSplit {
      get { return paramsCase_ == ParamsOneofCase.WhitespaceSplit ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.WhitespaceSplit) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.WhitespaceSplit;
      }
    }

    /// <summary>Field number for the "delimiter" field.</summary>
    public const int DelimiterFieldNumber = 6;
    /// <summary>
    /// Field 6 follows the same single-slot rules; reading it while another alternative is active
    /// returns null rather than throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.Delimiter Delimiter {
      get { return paramsCase_ == ParamsOneofCase.Delimiter ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.Delimiter) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Delimiter;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 7;
    /// <summary>
    /// Field 7 uses the Sequence message from the Internal namespace, not from PreTokenizers.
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

    /// <summary>Field number for the "split" field.</summary>
    public const int SplitFieldNumber = 8;
    /// <summary>
    /// Field 8 follows the same single-slot rules as the other alternatives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.Split Split {
      get { return paramsCase_ == ParamsOneofCase.Split ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.Split) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Split;
      }
    }

    /// <summary>Field number for the "punctuation" field.</summary>
    public const int PunctuationFieldNumber = 9;
    /// <summary>
    /// Field 9 follows the same single-slot rules as the other alternatives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.Punctuation Punctuation {
      get { return paramsCase_ == ParamsOneofCase.Punctuation ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.Punctuation) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Punctuation;
      }
    }

    /// <summary>Field number for the "digits" field.</summary>
    public const int DigitsFieldNumber = 10;
    /// <summary>
    /// Field 10 follows the same single-slot rules as the other alternatives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.Digits Digits {
      get { return paramsCase_ == ParamsOneofCase.Digits ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.Digits) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.Digits;
      }
    }

    /// <summary>Field number for the "unicode_scripts" field.</summary>
    public const int UnicodeScriptsFieldNumber = 11;
    /// <summary>
    /// Field 11 follows the same single-slot rules as the other alternatives.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.UnicodeScripts UnicodeScripts {
      get { return paramsCase_ == ParamsOneofCase.UnicodeScripts ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.UnicodeScripts) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.UnicodeScripts;
      }
    }

    /// <summary>Field number for the "fixed_length" field.</summary>
    public const int FixedLengthFieldNumber = 12;
    /// <summary>
    /// Field 12 is the highest field number. Its tag, 98, is still under 128, which the one-byte
    /// tag count in CalculateSize relies on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Tokenizers.HuggingFace.Internal.PreTokenizers.FixedLength FixedLength {
      get { return paramsCase_ == ParamsOneofCase.FixedLength ? (global::Tokenizers.HuggingFace.Internal.PreTokenizers.FixedLength) params_ : null; }
      set {
        params_ = value;
        paramsCase_ = value == null ? ParamsOneofCase.None : ParamsOneofCase.FixedLength;
      }
    }

    /// <summary>
    /// One storage slot serves all twelve alternatives. Its run-time type always matches
    /// paramsCase_, because each setter and ClearParams write the two fields together.
    /// </summary>
    private object params_;
    /// <summary>Enum of possible cases for the "params" oneof.</summary>
    public enum ParamsOneofCase {
      /// <summary>
      /// The case values equal the field numbers 1 to 12, so (int)paramsCase_ is the wire field
      /// number of the active alternative. None is 0 because no field uses that number.
      /// </summary>
      None = 0,
      BertPreTokenizer = 1,
      ByteLevel = 2,
      Metaspace = 3,
      Whitespace = 4,
      WhitespaceSplit = 5,
      Delimiter = 6,
      Sequence = 7,
      Split = 8,
      Punctuation = 9,
      Digits = 10,
      UnicodeScripts = 11,
      FixedLength = 12,
    }
    /// <summary>
    /// Starts at None, so a new wrapper holds no alternative and writes no oneof field.
    /// </summary>
    private ParamsOneofCase paramsCase_ = ParamsOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ParamsOneofCase ParamsCase {
      get { return paramsCase_; }
    }

    /// <summary>
    /// Resets both the case and the slot, after which every typed property reads null and
    /// serialization writes nothing for the oneof.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearParams() {
      paramsCase_ = ParamsOneofCase.None;
      params_ = null;
    }

    /// <summary>
    /// The "as" cast gives null for any other type, and the typed Equals then returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PreTokenizerWrapper);
    }

    /// <summary>
    /// Compares by value. Properties of inactive alternatives are null on both sides and pass, so
    /// only the active alternative and the unknown fields can make two instances differ.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PreTokenizerWrapper other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each pair compares nested messages through their own Equals. If one side holds Whitespace
      // and the other holds Digits, the first differing pair already returns false.
      if (!object.Equals(BertPreTokenizer, other.BertPreTokenizer)) return false;
      if (!object.Equals(ByteLevel, other.ByteLevel)) return false;
      if (!object.Equals(Metaspace, other.Metaspace)) return false;
      if (!object.Equals(Whitespace, other.Whitespace)) return false;
      if (!object.Equals(WhitespaceSplit, other.WhitespaceSplit)) return false;
      if (!object.Equals(Delimiter, other.Delimiter)) return false;
      if (!object.Equals(Sequence, other.Sequence)) return false;
      if (!object.Equals(Split, other.Split)) return false;
      if (!object.Equals(Punctuation, other.Punctuation)) return false;
      if (!object.Equals(Digits, other.Digits)) return false;
      if (!object.Equals(UnicodeScripts, other.UnicodeScripts)) return false;
      if (!object.Equals(FixedLength, other.FixedLength)) return false;
      if (ParamsCase != other.ParamsCase) return false;
      // Unknown fields take part, so two wrappers with equal alternatives but different
      // unrecognized bytes compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the active alternative's hash, then the case number, then the
      // unknown fields. At most one branch can match, and its property is non-null because a
      // setter sets that case only for a non-null value.
      int hash = 1;
      if (paramsCase_ == ParamsOneofCase.BertPreTokenizer) hash ^= BertPreTokenizer.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.ByteLevel) hash ^= ByteLevel.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Metaspace) hash ^= Metaspace.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Whitespace) hash ^= Whitespace.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.WhitespaceSplit) hash ^= WhitespaceSplit.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Delimiter) hash ^= Delimiter.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Sequence) hash ^= Sequence.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Split) hash ^= Split.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Punctuation) hash ^= Punctuation.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.Digits) hash ^= Digits.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.UnicodeScripts) hash ^= UnicodeScripts.GetHashCode();
      if (paramsCase_ == ParamsOneofCase.FixedLength) hash ^= FixedLength.GetHashCode();
      // Mixing in the case number separates alternatives whose nested hashes coincide. For
      // example, with both nested hashes equal to h, Whitespace gives 1 ^ h ^ 4 and
      // WhitespaceSplit gives 1 ^ h ^ 5.
      hash ^= (int) paramsCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON for diagnostics only. It is not the binary form that WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Passes this message to the output stream, which serializes it through InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes at most one alternative as a length-delimited field, then any unknown fields. Each
    /// raw tag is the field number shifted left three bits and OR'd with wire type 2. For example,
    /// field 1 gives 1*8+2 = 10 and field 12 gives 12*8+2 = 98.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (paramsCase_ == ParamsOneofCase.BertPreTokenizer) {
        // This tag must equal the case label for BertPreTokenizer in InternalMergeFrom; otherwise
        // written bytes would be read back as unknown fields.
        output.WriteRawTag(10);
        output.WriteMessage(BertPreTokenizer);
      }
      if (paramsCase_ == ParamsOneofCase.ByteLevel) {
        output.WriteRawTag(18);
        output.WriteMessage(ByteLevel);
      }
      if (paramsCase_ == ParamsOneofCase.Metaspace) {
        output.WriteRawTag(26);
        output.WriteMessage(Metaspace);
      }
      if (paramsCase_ == ParamsOneofCase.Whitespace) {
        // Field 4 gives tag 4*8+2 = 34. WriteMessage emits the nested length first and then the
        // nested bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Whitespace);
      }
      if (paramsCase_ == ParamsOneofCase.WhitespaceSplit) {
        output.WriteRawTag(42);
        output.WriteMessage(WhitespaceSplit);
      }
      if (paramsCase_ == ParamsOneofCase.Delimiter) {
        output.WriteRawTag(50);
        output.WriteMessage(Delimiter);
      }
      if (paramsCase_ == ParamsOneofCase.Sequence) {
        // Field 7 gives tag 58. Sequence is written like every other alternative, as one
        // length-delimited field.
        output.WriteRawTag(58);
        output.WriteMessage(Sequence);
      }
      if (paramsCase_ == ParamsOneofCase.Split) {
        output.WriteRawTag(66);
        output.WriteMessage(Split);
      }
      if (paramsCase_ == ParamsOneofCase.Punctuation) {
        output.WriteRawTag(74);
        output.WriteMessage(Punctuation);
      }
      if (paramsCase_ == ParamsOneofCase.Digits) {
        output.WriteRawTag(82);
        output.WriteMessage(Digits);
      }
      if (paramsCase_ == ParamsOneofCase.UnicodeScripts) {
        output.WriteRawTag(90);
        output.WriteMessage(UnicodeScripts);
      }
      if (paramsCase_ == ParamsOneofCase.FixedLength) {
        output.WriteRawTag(98);
        output.WriteMessage(FixedLength);
      }
      // Unknown fields are written last, after the known alternative, so bytes for unrecognized
      // tags are passed on rather than lost.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must count exactly the bytes InternalWriteTo emits, because the nested lengths written by a
    /// containing message come from this size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (paramsCase_ == ParamsOneofCase.BertPreTokenizer) {
        // The 1 counts the one-byte tag, since every tag from 10 to 98 is under 128.
        // ComputeMessageSize adds the length prefix and the nested size, so a 5-byte nested
        // message costs 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BertPreTokenizer);
      }
      if (paramsCase_ == ParamsOneofCase.ByteLevel) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ByteLevel);
      }
      if (paramsCase_ == ParamsOneofCase.Metaspace) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Metaspace);
      }
      if (paramsCase_ == ParamsOneofCase.Whitespace) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Whitespace);
      }
      if (paramsCase_ == ParamsOneofCase.WhitespaceSplit) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhitespaceSplit);
      }
      if (paramsCase_ == ParamsOneofCase.Delimiter) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Delimiter);
      }
      if (paramsCase_ == ParamsOneofCase.Sequence) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Sequence);
      }
      if (paramsCase_ == ParamsOneofCase.Split) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Split);
      }
      if (paramsCase_ == ParamsOneofCase.Punctuation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Punctuation);
      }
      if (paramsCase_ == ParamsOneofCase.Digits) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Digits);
      }
      if (paramsCase_ == ParamsOneofCase.UnicodeScripts) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnicodeScripts);
      }
      if (paramsCase_ == ParamsOneofCase.FixedLength) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FixedLength);
      }
      // Unknown fields add their own encoded size, which matches the bytes they write in
      // InternalWriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other into this instance. A null other is ignored. Otherwise other's active
    /// alternative is merged field by field into this instance's matching alternative, which is
    /// created first when absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PreTokenizerWrapper other) {
      if (other == null) {
        return;
      }
      // When other holds no alternative, nothing in this instance's oneof changes.
      switch (other.ParamsCase) {
        case ParamsOneofCase.BertPreTokenizer:
          // The getter returns null both when nothing is set and when a different alternative is
          // active, so in both cases a fresh message is assigned first. For example, if this holds
          // Digits and other holds BertPreTokenizer, Digits is dropped and only the merged
          // BertPreTokenizer remains.
          if (BertPreTokenizer == null) {
            BertPreTokenizer = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.BertPreTokenizer();
          }
          // Merging into the new or existing message copies other's fields into it, so this
          // instance does not share the nested object held by other.
          BertPreTokenizer.MergeFrom(other.BertPreTokenizer);
          break;
        case ParamsOneofCase.ByteLevel:
          if (ByteLevel == null) {
            ByteLevel = new global::Tokenizers.HuggingFace.Commons.ByteLevel();
          }
          ByteLevel.MergeFrom(other.ByteLevel);
          break;
        case ParamsOneofCase.Metaspace:
          if (Metaspace == null) {
            Metaspace = new global::Tokenizers.HuggingFace.Decoders.Metaspace();
          }
          Metaspace.MergeFrom(other.Metaspace);
          break;
        case ParamsOneofCase.Whitespace:
          if (Whitespace == null) {
            Whitespace = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Whitespace();
          }
          Whitespace.MergeFrom(other.Whitespace);
          break;
        case ParamsOneofCase.WhitespaceSplit:
          if (WhitespaceSplit == null) {
            WhitespaceSplit = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.WhitespaceSplit();
          }
          WhitespaceSplit.MergeFrom(other.WhitespaceSplit);
          break;
        case ParamsOneofCase.Delimiter:
          if (Delimiter == null) {
            Delimiter = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Delimiter();
          }
          Delimiter.MergeFrom(other.Delimiter);
          break;
        // When both sides hold Sequence, the existing Sequence is kept and other's fields are
        // merged into it instead of replacing it.
        case ParamsOneofCase.Sequence:
          if (Sequence == null) {
            Sequence = new global::Tokenizers.HuggingFace.Internal.Sequence();
          }
          Sequence.MergeFrom(other.Sequence);
          break;
        case ParamsOneofCase.Split:
          if (Split == null) {
            Split = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Split();
          }
          Split.MergeFrom(other.Split);
          break;
        case ParamsOneofCase.Punctuation:
          if (Punctuation == null) {
            Punctuation = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Punctuation();
          }
          Punctuation.MergeFrom(other.Punctuation);
          break;
        case ParamsOneofCase.Digits:
          if (Digits == null) {
            Digits = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Digits();
          }
          Digits.MergeFrom(other.Digits);
          break;
        case ParamsOneofCase.UnicodeScripts:
          if (UnicodeScripts == null) {
            UnicodeScripts = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.UnicodeScripts();
          }
          UnicodeScripts.MergeFrom(other.UnicodeScripts);
          break;
        case ParamsOneofCase.FixedLength:
          if (FixedLength == null) {
            FixedLength = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.FixedLength();
          }
          FixedLength.MergeFrom(other.FixedLength);
          break;
      }

      // Unknown fields from both sides are combined, so merging keeps unrecognized data from both
      // messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses from the stream into this instance through InternalMergeFrom, merging with whatever
    /// this instance already holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of input, handing each tag to its
    /// field or to the unknown set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Wire type 4 is an end-group tag. Returning here ends this message at the close of an
        // enclosing group.
        if ((tag & 7) == 4) {
          return;
        }
        switch(tag) {
          // Any tag not listed is kept in _unknownFields rather than dropped. That includes a
          // known field number sent with another wire type: field 1 with wire type 0 is tag 8, not
          // 10.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If field 1 is already active, its current value is merged into the new builder first,
          // so repeated occurrences on the wire combine. If another alternative was active, the
          // builder starts empty, and the last alternative on the wire wins.
          case 10: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.BertPreTokenizer subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.BertPreTokenizer();
            if (paramsCase_ == ParamsOneofCase.BertPreTokenizer) {
              subBuilder.MergeFrom(BertPreTokenizer);
            }
            // ReadMessage reads the length prefix and then parses that many bytes into subBuilder.
            input.ReadMessage(subBuilder);
            // Assigning through the setter updates paramsCase_ together with params_, keeping the
            // slot and the case in step.
            BertPreTokenizer = subBuilder;
            break;
          }
          case 18: {
            global::Tokenizers.HuggingFace.Commons.ByteLevel subBuilder = new global::Tokenizers.HuggingFace.Commons.ByteLevel();
            if (paramsCase_ == ParamsOneofCase.ByteLevel) {
              subBuilder.MergeFrom(ByteLevel);
            }
            input.ReadMessage(subBuilder);
            ByteLevel = subBuilder;
            break;
          }
          case 26: {
            global::Tokenizers.HuggingFace.Decoders.Metaspace subBuilder = new global::Tokenizers.HuggingFace.Decoders.Metaspace();
            if (paramsCase_ == ParamsOneofCase.Metaspace) {
              subBuilder.MergeFrom(Metaspace);
            }
            input.ReadMessage(subBuilder);
            Metaspace = subBuilder;
            break;
          }
          // Tag 34 (field 4) follows the same pattern: merge any existing Whitespace, read the
          // nested bytes, then assign.
          case 34: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.Whitespace subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Whitespace();
            if (paramsCase_ == ParamsOneofCase.Whitespace) {
              subBuilder.MergeFrom(Whitespace);
            }
            input.ReadMessage(subBuilder);
            Whitespace = subBuilder;
            break;
          }
          case 42: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.WhitespaceSplit subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.WhitespaceSplit();
            if (paramsCase_ == ParamsOneofCase.WhitespaceSplit) {
              subBuilder.MergeFrom(WhitespaceSplit);
            }
            input.ReadMessage(subBuilder);
            WhitespaceSplit = subBuilder;
            break;
          }
          case 50: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.Delimiter subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Delimiter();
            if (paramsCase_ == ParamsOneofCase.Delimiter) {
              subBuilder.MergeFrom(Delimiter);
            }
            input.ReadMessage(subBuilder);
            Delimiter = subBuilder;
            break;
          }
          // Tag 58 (field 7) builds an Internal Sequence, merges an existing Sequence only while
          // that case is active, and then replaces the slot.
          case 58: {
            global::Tokenizers.HuggingFace.Internal.Sequence subBuilder = new global::Tokenizers.HuggingFace.Internal.Sequence();
            if (paramsCase_ == ParamsOneofCase.Sequence) {
              subBuilder.MergeFrom(Sequence);
            }
            input.ReadMessage(subBuilder);
            Sequence = subBuilder;
            break;
          }
          case 66: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.Split subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Split();
            if (paramsCase_ == ParamsOneofCase.Split) {
              subBuilder.MergeFrom(Split);
            }
            input.ReadMessage(subBuilder);
            Split = subBuilder;
            break;
          }
          case 74: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.Punctuation subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Punctuation();
            if (paramsCase_ == ParamsOneofCase.Punctuation) {
              subBuilder.MergeFrom(Punctuation);
            }
            input.ReadMessage(subBuilder);
            Punctuation = subBuilder;
            break;
          }
          // Tag 82 (field 10) follows the same merge-then-assign pattern for Digits.
          case 82: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.Digits subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.Digits();
            if (paramsCase_ == ParamsOneofCase.Digits) {
              subBuilder.MergeFrom(Digits);
            }
            input.ReadMessage(subBuilder);
            Digits = subBuilder;
            break;
          }
          case 90: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.UnicodeScripts subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.UnicodeScripts();
            if (paramsCase_ == ParamsOneofCase.UnicodeScripts) {
              subBuilder.MergeFrom(UnicodeScripts);
            }
            input.ReadMessage(subBuilder);
            UnicodeScripts = subBuilder;
            break;
          }
          // Tag 98 (field 12) is the last known field. It follows the same merge-then-assign
          // pattern, so a FixedLength read after any other alternative replaces that alternative.
          case 98: {
            global::Tokenizers.HuggingFace.Internal.PreTokenizers.FixedLength subBuilder = new global::Tokenizers.HuggingFace.Internal.PreTokenizers.FixedLength();
            if (paramsCase_ == ParamsOneofCase.FixedLength) {
              subBuilder.MergeFrom(FixedLength);
            }
            input.ReadMessage(subBuilder);
            FixedLength = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
