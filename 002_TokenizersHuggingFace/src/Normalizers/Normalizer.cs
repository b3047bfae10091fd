using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Tokenizers.HuggingFace.Decoders;
using Tokenizers.HuggingFace.Internal;
using Tokenizers.HuggingFace.Internal.ForeignFunctions;
using Tokenizers.HuggingFace.Internal.Normalizers;
using Tokenizers.HuggingFace.PipelineString;

namespace Tokenizers.HuggingFace.Normalizers
{
    /// <summary>
    ///     Normalizer definition.
    /// </summary>
    public abstract class Normalizer : ForeignInstance
    {
        /// <summary>
        /// Sends the settings message to native code and keeps the returned handle in InstancePtr.
        /// Each subclass fills exactly one of the wrapper's choices, and that choice decides which
        /// native normalizer is built.
        /// </summary>
        internal Normalizer(NormalizerWrapper param) =>
            InstancePtr = CreateNewArgsResult<NormalizerWrapper>(
                NormalizersForeignFunctions.new_normalizer_wrapper,
                param);

        /// <summary>
        /// Changes the given pipeline string in place in native code and returns nothing. The
        /// pipeline string must still hold a live native instance, because only its pointer is
        /// passed.
        /// </summary>
        public void Normalize(PipelineString.PipelineString pipelineString)
        {
            // A zero handle means no native instance exists. Throwing here keeps a null pointer
            // from reaching native code.
            if (InstancePtr == IntPtr.Zero) throw new ObjectDisposedException(nameof(Normalizer));
            MethodArgsResult<NormalizeParams>(NormalizersForeignFunctions.normalize, InstancePtr,
                new NormalizeParams { PipelineString = pipelineString.InstancePtr });
        }

        /// <summary>
        /// The native instance was created by new_normalizer_wrapper, so it must be released by
        /// this matching free function and no other.
        /// </summary>
        internal override ForeignInstance.FreeDelegate FreeFunc()
        {
            return NormalizersForeignFunctions.free_normalizer_wrapper;
        }
    }

    /// <summary>
    ///     BERT-like normalizer.
    /// </summary>
    public class Bert : Normalizer
    {
        /// <summary>
        /// These fields are read-back copies of the constructor arguments. The native instance was
        /// built from the message in the base constructor and never reads these fields.
        /// </summary>
        public readonly bool CleanText;
        public readonly bool HandleChineseChars;

        public readonly bool StripAccents;
        public readonly bool Lowercase;

        /// <summary>
        ///     BERT-like normalizer.
        /// </summary>
        /// <param name="cleanText">Whether to clean the text, by removing any control characters and replacing all whitespaces by the classic one.</param>
        /// <param name="handleChineseChars">Whether to handle chinese chars by putting spaces around them.</param>
        /// <param name="stripAccents">Whether to strip all accents.</param>
        /// <param name="lowercase">Whether to lowercase.</param>
        public Bert(
            bool cleanText = true, bool handleChineseChars = true,
            bool stripAccents = true, bool lowercase = true)
            : base(new NormalizerWrapper
            {
                BertNormalizer = new BertNormalizer
                {
                    CleanText = cleanText,
                    HandleChineseChars = handleChineseChars,
                    StripAccents = stripAccents,
                    Lowercase = lowercase
                }
            })
        {
            // These assignments run only after the base constructor has already created the native
            // instance.
            CleanText = cleanText;
            HandleChineseChars = handleChineseChars;
            StripAccents = stripAccents;
            Lowercase = lowercase;
        }
    }

    /// <summary>
    ///     NFD Unicode Normalizer (NFD Canonical Decomposition).
    /// </summary>
    public class Nfd : Normalizer
    {
        /// <summary>
        ///     NFD Unicode Normalizer (NFD Canonical Decomposition).
        /// </summary>
        public Nfd()
            : base(new NormalizerWrapper
            {
                Nfd = new Internal.Normalizers.Nfd()
            })
        {
        }
    }

    /// <summary>
    ///     NFKD Unicode Normalizer (NFKD Compatibility Decomposition).
    /// </summary>
    public class Nfkd : Normalizer
    {
        /// <summary>
        ///     NFKD Unicode Normalizer (NFKD Compatibility Decomposition).
        /// </summary>
        public Nfkd()
            : base(new NormalizerWrapper
            {
                Nfkd = new Internal.Normalizers.Nfkd()
            })
        {
        }
    }

    /// <summary>
    ///     NFC Unicode Normalizer (NFC Canonical Decomposition followed by Canonical Composition).
    /// </summary>
    public class Nfc : Normalizer
    {
        /// <summary>
        ///     NFC Unicode Normalizer (NFC Canonical Decomposition followed by Canonical Composition).
        /// </summary>
        public Nfc()
            : base(new NormalizerWrapper
            {
                Nfc = new Internal.Normalizers.Nfc()
            })
        {
        }
    }

    /// <summary>
    ///     NFKC Unicode Normalizer (NFKC Compatibility Decomposition followed by Canonical Composition).
    /// </summary>
    public class Nfkc : Normalizer
    {
        /// <summary>
        ///     NFKC Unicode Normalizer (NFKC Compatibility Decomposition followed by Canonical Composition).
        /// </summary>
        public Nfkc()
            : base(new NormalizerWrapper
            {
                Nfkc = new Internal.Normalizers.Nfkc()
            })
        {
        }
    }

    /// <summary>
    ///     NMT normalizer for cleaning up a text.
    ///     <b>Shouldn't</b> be used directly.
    /// </summary>
    public class Nmt : Normalizer
    {
        /// <summary>
        ///     NMT normalizer for cleaning up a text.
        ///     <b>Shouldn't</b> be used directly.
        /// </summary>
        public Nmt()
            : base(new NormalizerWrapper
            {
                Nmt = new Internal.Normalizers.Nmt()
            })
        {
        }
    }

    /// <summary>
    ///     Strip normalizer.
    /// </summary>
    public class StripNormalizer : Normalizer
    {
        /// <summary>
        /// Read-back copies only. The native instance is built from the constructor arguments and
        /// not from these fields.
        /// </summary>
        public readonly bool StripLeft;
        public readonly bool StripRight;

        /// <summary>
        ///     Strip normalizer.
        /// </summary>
        /// <param name="stripLeft">Whether to strip left.</param>
        /// <param name="stripRight">Whether to strip right.</param>
        public StripNormalizer(bool stripLeft, bool stripRight)
            : base(new NormalizerWrapper
            {
                StripNormalizer = new Internal.Normalizers.StripNormalizer
                {
                    StripLeft = stripLeft,
                    StripRight = stripRight
                }
            })
        {
            StripLeft = stripLeft;
            StripRight = stripRight;
        }
    }

    /// <summary>
    ///     Strip Accents.
    /// </summary>
    public class StripAccents : Normalizer
    {
        public StripAccents()
            : base(new NormalizerWrapper
            {
                StripAccents = new Internal.Normalizers.StripAccents()
            })
        {
        }
    }

    /// <summary>
    ///     Sequence.
    /// </summary>
    public class Sequence : Normalizer
    {
        /// <summary>
        ///     Normalizers.
        /// </summary>
        public readonly IEnumerable<Normalizer> Normalizers;

        /// <summary>
        ///     Sequence.
        /// </summary>
        /// <param name="normalizers">Normalizers.</param>
        public Sequence(IEnumerable<Normalizer> normalizers)
            : base(new NormalizerWrapper
            {
                Sequence = (normalizers = normalizers.ToArray()).ToSequence()
            })
        {
            // The children are passed to native code by address and also kept here, so that
            // Dispose can release them together with the sequence.
            Normalizers = normalizers;
        }

        /// <summary>
        /// The sequence owns its children: disposing it disposes every normalizer it was given, so
        /// none of them should be used afterward. The enumerable was read once, at construction,
        /// so these are the same instances that were passed to ToSequence.
        /// </summary>
        internal override void Dispose(bool disposing)
        {
            // The children are disposed before the sequence's own handle is freed.
            foreach (Normalizer normalizer in Normalizers) normalizer.Dispose();

            base.Dispose(disposing);
        }
    }

    /// <summary>
    ///     Lowercase.
    /// </summary>
    public class Lowercase : Normalizer
    {
        public Lowercase()
            : base(new NormalizerWrapper
            {
                Lowercase = new Internal.Normalizers.Lowercase()
            })
        {
        }
    }

    /// <summary>
    ///     Prepend.
    /// </summary>
    public class Prepend : Normalizer
    {
        /// <summary>
        ///     Prepended string.
        /// </summary>
        public readonly string Prepended;

        /// <summary>
        ///     Prepend.
        /// </summary>
        /// <param name="prepended">Prepended string value.</param>
        public Prepend(string prepended)
            : base(new NormalizerWrapper
            {
                Prepend = new Internal.Normalizers.Prepend
                {
                    Prepend_ = prepended
                }
            })
        {
            // A null prepended string throws from the generated message setter in the base call,
            // before this line runs, so this field is never null.
            Prepended = prepended;
        }
    }

    /// <summary>
    ///     Replace.
    /// </summary>
    public class Replace : Normalizer
    {
        /// <summary>
        /// Pattern holds either a literal string or a regex's source text. This field alone does
        /// not show which of the two it is.
        /// </summary>
        public readonly string Pattern;
        public readonly string Content;

        /// <summary>
        ///     Replace.
        /// </summary>
        /// <param name="pattern">String to replace.</param>
        /// <param name="content">String to replace with.</param>
        public Replace(string pattern, string content)
            : base(new NormalizerWrapper
            {
                Replace = new Decoders.Replace
                {
                    StringReplacement = pattern,
                    Content = content
                }
            })
        {
            // The literal overload fills StringReplacement and the Regex overload fills
            // RegexReplacement, and that choice is the only thing that marks the pattern as a
            // regex.
            Pattern = pattern;
            Content = content;
        }

        /// <summary>
        ///     Replace.
        /// </summary>
        /// <param name="pattern">Pattern to replace.</param>
        /// <param name="content">String to replace with.</param>
        public Replace(Regex pattern, string content)
            : base(new NormalizerWrapper
            {
                Replace = new Decoders.Replace
                {
                    RegexReplacement = pattern.ToString(),
                    Content = content
                }
            })
        {
            // Only the pattern text is sent, because Regex.ToString() returns the source pattern.
            // RegexOptions set on the Regex object, such as IgnoreCase, are lost; any flags must
            // be written inline in the pattern.
            Pattern = pattern.ToString();
            Content = content;
        }
    }

    /// <summary>
    ///     Precompiled.
    /// </summary>
    public class Precompiled : Normalizer
    {
        /// <summary>
        ///     Precompiled characters map.
        /// </summary>
        public readonly byte[] PrecompiledCharsmap;

        /// <summary>
        ///     Precompiled.
        /// </summary>
        /// <param name="precompiledCharsmap">Precompiled characters map.</param>
        public Precompiled(byte[] precompiledCharsmap)
            : base(new NormalizerWrapper
            {
                Precompiled = new Internal.Normalizers.Precompiled
                {
                    PrecompiledCharsmap = ByteString.CopyFrom(precompiledCharsmap)
                }
            })
        {
            // ByteString.CopyFrom copied the bytes into the message, but this field keeps the
            // caller's array itself. Changing that array later changes this field but not the
            // native map.
            PrecompiledCharsmap = precompiledCharsmap;
        }
    }

    /// <summary>
    ///     ByteLevel.
    /// </summary>
    public class ByteLevel : Normalizer
    {
        /// <summary>
        ///     ByteLevel.
        /// </summary>
        public ByteLevel()
            : base(new NormalizerWrapper
            {
                ByteLevel = new Internal.Normalizers.ByteLevel()
            })
        {
        }
    }
}
