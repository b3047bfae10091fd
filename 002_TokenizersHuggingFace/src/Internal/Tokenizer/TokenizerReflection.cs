/*
 * Builds the protobuf file descriptor for the tokenizer message schema once per process and
 * exposes it through a read-only property. The static constructor decodes the embedded serialized
 * descriptor and links it to the descriptors of the seven schema files it imports. It also binds
 * six message classes to their parsers and property names: the encode and decode parameters and
 * results, and the two tokenizer construction requests. Code that needs protobuf reflection over
 * these messages reads the descriptor here.
 */
using System;
using Google.Protobuf.Reflection;

namespace Tokenizers.HuggingFace.Internal.Tokenizer
{
    /// <summary>Holder for reflection information generated from tokenizer/tokenizer.proto</summary>
    public static class TokenizerReflection
    {
        #region Descriptor

        /// <summary>File descriptor for tokenizer/tokenizer.proto</summary>
        public static FileDescriptor Descriptor
        {
            // Reading this property first runs the static constructor if it has not yet run, so
            // the value returned is always fully built; if building failed, the access throws
            // TypeInitializationException rather than returning null.
            get => descriptor;
        }

        /// <summary>
        /// Assigned only in the static constructor; the CLR runs that constructor exactly once and
        /// makes other threads wait until it finishes, so reads of this field need no locking.
        /// </summary>
        private static FileDescriptor descriptor;

        /// <summary>
        /// Reading each dependency's Descriptor here runs that class's own static constructor
        /// first, so every imported schema is built before this one is linked to it.
        /// </summary>
        static TokenizerReflection()
        {
            // FromGeneratedCode parses the bytes and resolves the schema's imports against the
            // dependency array, which must keep the order in which the schema lists its imports;
            // the runtime rejects a mismatch. The type info entries are matched by position to the
            // messages in the schema, and within each entry the first name array is matched by
            // position to its fields. The second array lists oneofs, and each one here repeats a
            // single field name, so that field tracks whether it was set. For example,
            // EncodeParams has ten fields, and eight of them have such a oneof; Input and
            // AddSpecialTokens have none, and neither do Files or SavePath in TokenizerFromTrain.
            descriptor = FileDescriptor.FromGeneratedCode(Convert.FromBase64String(
                "Chl0b2tlbml6ZXIvdG9rZW5pemVyLnByb3RvEhJtZXNzYWdlcy50b2tlbml6"
                + "ZXIaGHRva2VuaXplci9lbmNvZGluZy5wcm90bxoSbW9kZWxzL21vZGVsLnBy"
                + "b3RvGhZ0cmFpbmVycy90cmFpbmVyLnByb3RvGhpwcm9jZXNzb3JzL3Byb2Nl"
                + "c3Nvci5wcm90bxoWZGVjb2RlcnMvZGVjb2Rlci5wcm90bxoadG9rZW5pemVy"
                + "L3RydW5jYXRpb24ucHJvdG8aF3Rva2VuaXplci9wYWRkaW5nLnByb3RvIuED"
                + "CgxFbmNvZGVQYXJhbXMSDQoFaW5wdXQYASABKAkSEwoGaW5wdXQyGAIgASgJ"
                + "SACIAQESGgoSYWRkX3NwZWNpYWxfdG9rZW5zGAMgASgIEh0KEGluY2x1ZGVf"
                + "dHlwZV9pZHMYBCABKAhIAYgBARIbCg5pbmNsdWRlX3Rva2VucxgFIAEoCEgC"
                + "iAEBEhoKDWluY2x1ZGVfd29yZHMYBiABKAhIA4gBARIcCg9pbmNsdWRlX29m"
                + "ZnNldHMYByABKAhIBIgBARIoChtpbmNsdWRlX3NwZWNpYWxfdG9rZW5zX21h"
                + "c2sYCCABKAhIBYgBARIjChZpbmNsdWRlX2F0dGVudGlvbl9tYXNrGAkgASgI"
                + "SAaIAQESIAoTaW5jbHVkZV9vdmVyZmxvd2luZxgKIAEoCEgHiAEBQgkKB19p"
                + "bnB1dDJCEwoRX2luY2x1ZGVfdHlwZV9pZHNCEQoPX2luY2x1ZGVfdG9rZW5z"
                + "QhAKDl9pbmNsdWRlX3dvcmRzQhIKEF9pbmNsdWRlX29mZnNldHNCHgocX2lu"
                + "Y2x1ZGVfc3BlY2lhbF90b2tlbnNfbWFza0IZChdfaW5jbHVkZV9hdHRlbnRp"
                + "b25fbWFza0IWChRfaW5jbHVkZV9vdmVyZmxvd2luZyI/CgxFbmNvZGVSZXN1"
                + "bHQSLwoJZW5jb2RpbmdzGAEgAygLMhwubWVzc2FnZXMudG9rZW5pemVyLkVu"
                + "Y29kaW5nIjgKDERlY29kZVBhcmFtcxILCgNpZHMYASADKA0SGwoTc2tpcF9z"
                + "cGVjaWFsX3Rva2VucxgCIAEoCCIfCgxEZWNvZGVSZXN1bHQSDwoHZGVjb2Rl"
                + "ZBgBIAEoCSIhChFUb2tlbml6ZXJGcm9tRmlsZRIMCgRmaWxlGAEgASgJIr8E"
                + "ChJUb2tlbml6ZXJGcm9tVHJhaW4SFwoKbm9ybWFsaXplchgBIAEoBEgAiAEB"
                + "EhoKDXByZV90b2tlbml6ZXIYAiABKARIAYgBARIsCgVtb2RlbBgDIAEoCzId"
                + "Lm1lc3NhZ2VzLm1vZGVscy5Nb2RlbFdyYXBwZXISMgoHdHJhaW5lchgEIAEo"
                + "CzIhLm1lc3NhZ2VzLnRyYWluZXJzLlRyYWluZXJXcmFwcGVyEkMKCXByb2Nl"
                + "c3NvchgFIAEoCzIrLm1lc3NhZ2VzLnByb2Nlc3NvcnMuUHJvY2Vzc29yV3Jh"
                + "cHBlclBhcmFtc0gCiAEBEj0KB2RlY29kZXIYBiABKAsyJy5tZXNzYWdlcy5k"
                + "ZWNvZGVycy5EZWNvZGVyV3JhcHBlclBhcmFtc0gDiAEBEj0KCnRydW5jYXRp"
                + "b24YByABKAsyJC5tZXNzYWdlcy50b2tlbml6ZXIuVHJ1bmNhdGlvblBhcmFt"
                + "c0gEiAEBEjcKB3BhZGRpbmcYCCABKAsyIS5tZXNzYWdlcy50b2tlbml6ZXIu"
                + "UGFkZGluZ1BhcmFtc0gFiAEBEg0KBWZpbGVzGAkgAygJEhEKCXNhdmVfcGF0"
                + "aBgKIAEoCRITCgZwcmV0dHkYCyABKAhIBogBAUINCgtfbm9ybWFsaXplckIQ"
                + "Cg5fcHJlX3Rva2VuaXplckIMCgpfcHJvY2Vzc29yQgoKCF9kZWNvZGVyQg0K"
                + "C190cnVuY2F0aW9uQgoKCF9wYWRkaW5nQgkKB19wcmV0dHlCLKoCKVRva2Vu"
                + "aXplcnMuSHVnZ2luZ0ZhY2UuSW50ZXJuYWwuVG9rZW5pemVyYgZwcm90bzM="), new FileDescriptor[]
                {
                    global::Tokenizers.HuggingFace.Tokenizer.EncodingReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Models.ModelReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Trainers.TrainerReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Internal.Processors.ProcessorReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Internal.Decoders.DecoderReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Tokenizer.Truncation.TruncationReflection.Descriptor,
                    global::Tokenizers.HuggingFace.Tokenizer.Padding.PaddingReflection.Descriptor,
                }, new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
                {
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.EncodeParams), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.EncodeParams.Parser, new[]
                            {
                                "Input", "Input2", "AddSpecialTokens", "IncludeTypeIds", "IncludeTokens",
                                "IncludeWords",
                                "IncludeOffsets", "IncludeSpecialTokensMask", "IncludeAttentionMask",
                                "IncludeOverflowing"
                            }, new[]
                            {
                                "Input2", "IncludeTypeIds", "IncludeTokens", "IncludeWords", "IncludeOffsets",
                                "IncludeSpecialTokensMask", "IncludeAttentionMask", "IncludeOverflowing"
                            }, null, null, null),
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.EncodeResult), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.EncodeResult.Parser, new[] { "Encodings" }, null,
                        null,
                        null, null),
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.DecodeParams), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.DecodeParams.Parser,
                        new[] { "Ids", "SkipSpecialTokens" }, null, null, null, null),
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.DecodeResult), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.DecodeResult.Parser,
                        new[] { "Decoded" }, null, null, null, null),
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromFile), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.TokenizerFromFile.Parser, new[] { "File" }, null,
                        null,
                        null, null),
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Tokenizer.TokenizerFromTrain), global::Tokenizers
                            .HuggingFace.Internal.Tokenizer.TokenizerFromTrain.Parser, new[]
                            {
                                "Normalizer", "PreTokenizer", "Model",
                                "Trainer", "Processor", "Decoder", "Truncation", "Padding", "Files",
                                "SavePath", "Pretty"
                            }, new[]
                            {
                                "Normalizer", "PreTokenizer", "Processor", "Decoder", "Truncation",
                                "Padding", "Pretty"
                            }, null, null, null)
                }));
        }

        #endregion
    }
}
