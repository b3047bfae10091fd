/*
 * Builds the Protocol Buffers file descriptor for the padding types once, when the class is first
 * used, and exposes it through Descriptor. The descriptor is read from an embedded Base64 blob and
 * bound to the PaddingParams message and the PaddingStrategy and PaddingDirection enums, so
 * protobuf reflection over those types rests on this class.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Tokenizer.Padding {

  /// <summary>Holder for reflection information generated from tokenizer/padding.proto</summary>
  public static class PaddingReflection {

    #region Descriptor
    /// <summary>File descriptor for tokenizer/padding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this first runs the static constructor, so callers only ever see the finished
      // descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first use of any static member, so no locking is
    /// needed.
    /// </summary>
    static PaddingReflection() {
      // The pieces join into one Base64 string, and a malformed string would throw and fail type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd0b2tlbml6ZXIvcGFkZGluZy5wcm90bxISbWVzc2FnZXMudG9rZW5pemVy",
            "IvICCg1QYWRkaW5nUGFyYW1zEjoKCHN0cmF0ZWd5GAEgASgOMiMubWVzc2Fn",
            "ZXMudG9rZW5pemVyLlBhZGRpbmdTdHJhdGVneUgAiAEBEhYKCWZpeGVkX2xl",
            "bhgCIAEoBEgBiAEBEjwKCWRpcmVjdGlvbhgDIAEoDjIkLm1lc3NhZ2VzLnRv",
            "a2VuaXplci5QYWRkaW5nRGlyZWN0aW9uSAKIAQESHwoScGFkX3RvX211bHRp",
            "cGxlX29mGAQgASgESAOIAQESEwoGcGFkX2lkGAUgASgNSASIAQESGAoLcGFk",
            "X3R5cGVfaWQYBiABKA1IBYgBARIWCglwYWRfdG9rZW4YByABKAlIBogBAUIL",
            "Cglfc3RyYXRlZ3lCDAoKX2ZpeGVkX2xlbkIMCgpfZGlyZWN0aW9uQhUKE19w",
            "YWRfdG9fbXVsdGlwbGVfb2ZCCQoHX3BhZF9pZEIOCgxfcGFkX3R5cGVfaWRC",
            "DAoKX3BhZF90b2tlbipMCg9QYWRkaW5nU3RyYXRlZ3kSGwoXVU5LTk9XTl9Q",
            "YWRkaW5nU3RyYXRlZ3kQABIRCg1CQVRDSF9MT05HRVNUEAESCQoFRklYRUQQ",
            "AipVChBQYWRkaW5nRGlyZWN0aW9uEhwKGFVOS05PV05fUGFkZGluZ0RpcmVj",
            "dGlvbhAAEhAKDExFRlRfUEFERElORxABEhEKDVJJR0hUX1BBRERJTkcQAkIr",
            "qgIoVG9rZW5pemVycy5IdWdnaW5nRmFjZS5Ub2tlbml6ZXIuUGFkZGluZ2IG",
            "cHJvdG8z"));
      // The empty array means no other descriptors are referenced. The two enums follow in order,
      // then PaddingParams with its parser, and two lists holding the same seven property names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingStrategy), typeof(global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingDirection), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams), global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingParams.Parser, new[]{ "Strategy", "FixedLen", "Direction", "PadToMultipleOf", "PadId", "PadTypeId", "PadToken" }, new[]{ "Strategy", "FixedLen", "Direction", "PadToMultipleOf", "PadId", "PadTypeId", "PadToken" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
