/*
 * Builds and exposes the protobuf reflection descriptor for the WordPieceTrainer message. The
 * static constructor decodes an embedded base64 descriptor and links it to the AddedToken
 * descriptor it depends on. It then registers the WordPieceTrainer type, its parser and its
 * property names, so protobuf reflection can map message fields to C# members.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Trainers {

  /// <summary>Holder for reflection information generated from trainers/word_piece.proto</summary>
  public static partial class WordPieceReflection {
    #region Descriptor
    /// <summary>File descriptor for trainers/word_piece.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so callers outside the class
      // never see it unset.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, thread-safely, before any static member is first used.
    /// </summary>
    static WordPieceReflection() {
      // The chunks are joined into a single base64 string before decoding.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl0cmFpbmVycy93b3JkX3BpZWNlLnByb3RvEhFtZXNzYWdlcy50cmFpbmVy",
            "cxoadHJhaW5lcnMvYWRkZWRfdG9rZW4ucHJvdG8irwMKEFdvcmRQaWVjZVRy",
            "YWluZXISGgoNbWluX2ZyZXF1ZW5jeRgBIAEoBEgAiAEBEhcKCnZvY2FiX3Np",
            "emUYAiABKARIAYgBARIaCg1zaG93X3Byb2dyZXNzGAMgASgISAKIAQESNQoO",
            "c3BlY2lhbF90b2tlbnMYBCADKAsyHS5tZXNzYWdlcy50cmFpbmVycy5BZGRl",
            "ZFRva2VuEhsKDmxpbWl0X2FscGhhYmV0GAUgASgESAOIAQESHQoQaW5pdGlh",
            "bF9hbHBoYWJldBgGIAEoCUgEiAEBEiYKGWNvbnRpbnVpbmdfc3Vid29yZF9w",
            "cmVmaXgYByABKAlIBYgBARIfChJlbmRfb2Zfd29yZF9zdWZmaXgYCCABKAlI",
            "BogBAUIQCg5fbWluX2ZyZXF1ZW5jeUINCgtfdm9jYWJfc2l6ZUIQCg5fc2hv",
            "d19wcm9ncmVzc0IRCg9fbGltaXRfYWxwaGFiZXRCEwoRX2luaXRpYWxfYWxw",
            "aGFiZXRCHAoaX2NvbnRpbnVpbmdfc3Vid29yZF9wcmVmaXhCFQoTX2VuZF9v",
            "Zl93b3JkX3N1ZmZpeEIiqgIfVG9rZW5pemVycy5IdWdnaW5nRmFjZS5UcmFp",
            "bmVyc2IGcHJvdG8z"));
      // The second name array holds seven of the eight properties, leaving out SpecialTokens, the
      // repeated field; the others are optional fields that protobuf tracks through one-member
      // oneofs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Tokenizers.HuggingFace.Trainers.AddedTokenReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Trainers.WordPieceTrainer), global::Tokenizers.HuggingFace.Trainers.WordPieceTrainer.Parser, new[]{ "MinFrequency", "VocabSize", "ShowProgress", "SpecialTokens", "LimitAlphabet", "InitialAlphabet", "ContinuingSubwordPrefix", "EndOfWordSuffix" }, new[]{ "MinFrequency", "VocabSize", "ShowProgress", "LimitAlphabet", "InitialAlphabet", "ContinuingSubwordPrefix", "EndOfWordSuffix" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
