/*
 * Builds the protobuf descriptor for a small schema once per process and exposes it through a
 * read-only property. The schema has no imports, and its only message class, Sequence, has one
 * field, Addresses, which is bound to its parser here. The CLR's static constructor rules give the
 * same lazy, run-once initialization as for the tokenizer schema.
 */
using System;
using Google.Protobuf.Reflection;

namespace Tokenizers.HuggingFace.Internal
{
    /// <summary>Holder for reflection information generated from utils.proto</summary>
    public static class UtilsReflection
    {
        #region Descriptor

        /// <summary>File descriptor for utils.proto</summary>
        public static FileDescriptor Descriptor
        {
            get => descriptor;
        }

        private static FileDescriptor descriptor;

        static UtilsReflection()
        {
            // The dependency array is empty because this schema imports nothing. An import added
            // to the schema would need its descriptor listed here, in the same order.
            descriptor = FileDescriptor.FromGeneratedCode(Convert.FromBase64String(
                "Cgt1dGlscy5wcm90bxIIbWVzc2FnZXMiHQoIU2VxdWVuY2USEQoJYWRkcmVz"
                + "c2VzGAEgAygEQiKqAh9Ub2tlbml6ZXJzLkh1Z2dpbmdGYWNlLkludGVybmFs"
                + "YgZwcm90bzM="), new FileDescriptor[] { },
                new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[]
                {
                    new GeneratedClrTypeInfo(
                        typeof(global::Tokenizers.HuggingFace.Internal.Sequence),
                        global::Tokenizers.HuggingFace.Internal.Sequence.Parser,
                        new[] { "Addresses" }, null, null, null, null)
                }));
        }

        #endregion
    }
}
