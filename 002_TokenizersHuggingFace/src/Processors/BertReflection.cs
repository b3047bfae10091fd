/*
 * Builds, once, the protobuf file descriptor that describes the BertProcessing message, and
 * exposes it through Descriptor for reflection. The static constructor decodes an embedded
 * serialized descriptor and registers BertProcessing's CLR type, its parser and the property names
 * SepStr, SepId, ClsStr and ClsId.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Processors {

  /// <summary>Holder for reflection information generated from processors/bert.proto</summary>
  public static class BertReflection {

    #region Descriptor
    /// <summary>File descriptor for processors/bert.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // C# runs the static constructor before this getter's first use, so the field is already
      // set.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain; if decoding throws, the type becomes unusable.
    /// </summary>
    static BertReflection() {
      // The literals are concatenated first, because Base64 decoding needs the whole unbroken
      // string.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm9jZXNzb3JzL2JlcnQucHJvdG8SE21lc3NhZ2VzLnByb2Nlc3NvcnMi",
            "lAEKDkJlcnRQcm9jZXNzaW5nEhQKB3NlcF9zdHIYASABKAlIAIgBARITCgZz",
            "ZXBfaWQYAiABKA1IAYgBARIUCgdjbHNfc3RyGAMgASgJSAKIAQESEwoGY2xz",
            "X2lkGAQgASgNSAOIAQFCCgoIX3NlcF9zdHJCCQoHX3NlcF9pZEIKCghfY2xz",
            "X3N0ckIJCgdfY2xzX2lkQiSqAiFUb2tlbml6ZXJzLkh1Z2dpbmdGYWNlLlBy",
            "b2Nlc3NvcnNiBnByb3RvMw=="));
      // The empty array means this descriptor depends on no other proto files.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Processors.BertProcessing), global::Tokenizers.HuggingFace.Processors.BertProcessing.Parser, new[]{ "SepStr", "SepId", "ClsStr", "ClsId" }, new[]{ "SepStr", "SepId", "ClsStr", "ClsId" }, null, null, null)
          }));
    }
    #endregion
  }

}

#endregion Designer generated code
