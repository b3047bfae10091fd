/*
 * Builds the protobuf file descriptor for the ByteLevel message once, the first time the class is
 * used, and exposes it through a read-only property. The descriptor bytes are embedded as base64
 * text and are bound to the ByteLevel type, its parser and its property names.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Tokenizers.HuggingFace.Commons {

    public static class ByteLevelReflection {

        #region Descriptor
        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        static ByteLevelReflection() {
            // The chunks are joined unchanged before decoding, so editing any character alters the
            // descriptor bytes that protobuf parses.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "Ch9wcmVfdG9rZW5pemVycy9ieXRlX2xldmVsLnByb3RvEhdtZXNzYWdlcy5w",
                  "cmVfdG9rZW5pemVycyKRAQoJQnl0ZUxldmVsEh0KEGFkZF9wcmVmaXhfc3Bh",
                  "Y2UYASABKAhIAIgBARIZCgx0cmltX29mZnNldHMYAiABKAhIAYgBARIWCgl1",
                  "c2VfcmVnZXgYAyABKAhIAogBAUITChFfYWRkX3ByZWZpeF9zcGFjZUIPCg1f",
                  "dHJpbV9vZmZzZXRzQgwKCl91c2VfcmVnZXhCIaoCHlRva2VuaXplcnMuSHVn",
                  "Z2luZ0ZhY2UuQ29tbW9uc2IGcHJvdG8z"));
            // The empty array declares no dependency on other descriptors. The first name array
            // maps fields to ByteLevel properties, and the second lists the oneof names, which
            // here repeat those same names.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                  new pbr::GeneratedClrTypeInfo(typeof(global::Tokenizers.HuggingFace.Commons.ByteLevel), global::Tokenizers.HuggingFace.Commons.ByteLevel.Parser, new[]{ "AddPrefixSpace", "TrimOffsets", "UseRegex" }, new[]{ "AddPrefixSpace", "TrimOffsets", "UseRegex" }, null, null, null)
                }));
        }
        #endregion

    }
}
