/*
 * Builds and holds the protobuf file descriptor for the truncation schema, registering the
 * TruncationDirection and TruncationStrategy enums and the TruncationParams message with its four
 * fields so protobuf reflection can map them to these C# types.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Tokenizers.HuggingFace.Tokenizer.Truncation {
    ///<summary>The TruncationReflection class.</summary>
    public static class TruncationReflection {
        #region Descriptor
        /// <summary>
        /// Set exactly once by the static constructor, and read only through the Descriptor
        /// property.
        /// </summary>
        private static pbr::FileDescriptor descriptor;
        /// <summary>
        /// Always non-null when read, because the runtime runs the static constructor before the
        /// first access to any static member.
        /// </summary>
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        static TruncationReflection() {
            // The embedded string is a base64 serialized descriptor, which must be decoded to raw
            // bytes before the protobuf library can parse it.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                    "Chp0b2tlbml6ZXIvdHJ1bmNhdGlvbi5wcm90bxISbWVzc2FnZXMudG9rZW5p",
                    "emVyIvUBChBUcnVuY2F0aW9uUGFyYW1zEj8KCWRpcmVjdGlvbhgBIAEoDjIn",
                    "Lm1lc3NhZ2VzLnRva2VuaXplci5UcnVuY2F0aW9uRGlyZWN0aW9uSACIAQES",
                    "FwoKbWF4X2xlbmd0aBgCIAEoBEgBiAEBEj0KCHN0cmF0ZWd5GAMgASgOMiYu",
                    "bWVzc2FnZXMudG9rZW5pemVyLlRydW5jYXRpb25TdHJhdGVneUgCiAEBEhMK",
                    "BnN0cmlkZRgEIAEoBEgDiAEBQgwKCl9kaXJlY3Rpb25CDQoLX21heF9sZW5n",
                    "dGhCCwoJX3N0cmF0ZWd5QgkKB19zdHJpZGUqYQoTVHJ1bmNhdGlvbkRpcmVj",
                    "dGlvbhIfChtVTktOT1dOX1RydW5jYXRpb25EaXJlY3Rpb24QABITCg9MRUZU",
                    "X1RSVU5DQVRJT04QARIUChBSSUdIVF9UUlVOQ0FUSU9OEAIqaAoSVHJ1bmNh",
                    "dGlvblN0cmF0ZWd5Eh4KGlVOS05PV05fVHJ1bmNhdGlvblN0cmF0ZWd5EAAS",
                    "EQoNTE9OR0VTVF9GSVJTVBABEg4KCk9OTFlfRklSU1QQAhIPCgtPTkxZX1NF",
                    "Q09ORBADQi6qAitUb2tlbml6ZXJzLkh1Z2dpbmdGYWNlLlRva2VuaXplci5U",
                    "cnVuY2F0aW9uYgZwcm90bzM="));
            // The empty array means the schema imports no other descriptor files. The nested entry
            // ties TruncationParams to its Parser and to its property names: Direction, MaxLength,
            // Strategy and Stride.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(new[] {typeof(global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationDirection), typeof(global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationStrategy), }, null, new pbr::GeneratedClrTypeInfo[] {
                  new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams), global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationParams.Parser, new[]{ "Direction", "MaxLength", "Strategy", "Stride" }, new[]{ "Direction", "MaxLength", "Strategy", "Stride" }, null, null, null)
                }));
        }
        #endregion
    }
}
#endregion Designer generated code
