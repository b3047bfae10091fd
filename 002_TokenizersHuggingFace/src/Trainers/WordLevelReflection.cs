/*
 * Builds the protobuf file descriptor for the WordLevelTrainer message and exposes it through
 * Descriptor. The static constructor decodes the embedded serialized descriptor bytes. It links
 * them to the AddedToken file's descriptor as a dependency. It then registers the generated CLR
 * type with its parser and property names, so reflection can map fields to properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Trainers {

  /// <summary>Holder for reflection information generated from trainers/word_level.proto</summary>
  public static class WordLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for trainers/word_level.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first read of Descriptor, so the getter never returns an unbuilt value; an
    /// exception here makes every later access throw TypeInitializationException.
    /// </summary>
    static WordLevelReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl0cmFpbmVycy93b3JkX2xldmVsLnByb3RvEhFtZXNzYWdlcy50cmFpbmVy",
            "cxoadHJhaW5lcnMvYWRkZWRfdG9rZW4ucHJvdG8izQEKEFdvcmRMZXZlbFRy",
            "YWluZXISGgoNbWluX2ZyZXF1ZW5jeRgBIAEoBEgAiAEBEhcKCnZvY2FiX3Np",
            "emUYAiABKARIAYgBARIaCg1zaG93X3Byb2dyZXNzGAMgASgISAKIAQESNQoO",
            "c3BlY2lhbF90b2tlbnMYBCADKAsyHS5tZXNzYWdlcy50cmFpbmVycy5BZGRl",
            "ZFRva2VuQhAKDl9taW5fZnJlcXVlbmN5Qg0KC192b2NhYl9zaXplQhAKDl9z",
            "aG93X3Byb2dyZXNzQiKqAh9Ub2tlbml6ZXJzLkh1Z2dpbmdGYWNlLlRyYWlu",
            "ZXJzYgZwcm90bzM="));
      // The first name array maps fields to properties and the second names the oneofs, both in
      // descriptor order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Tokenizers.HuggingFace.Trainers.AddedTokenReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Trainers.WordLevelTrainer), global::Tokenizers.HuggingFace.Trainers.WordLevelTrainer.Parser, new[]{ "MinFrequency", "VocabSize", "ShowProgress", "SpecialTokens" }, new[]{ "MinFrequency", "VocabSize", "ShowProgress" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
