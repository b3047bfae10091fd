using Google.Protobuf;
using System.Text.RegularExpressions;
using Tokenizers.HuggingFace.Internal.ForeignFunctions;
using Tokenizers.HuggingFace.Internal.PreTokenizers;
using Tokenizers.HuggingFace.PipelineString;
using static Tokenizers.HuggingFace.Internal.ForeignInstance;

namespace Tokenizers.HuggingFace.PreTokenizers;

/// <summary>
/// Base for every pre-tokenizer: each subclass only builds a PreTokenizerWrapper message with one
/// variant set, and this class owns the native instance created from it.
/// </summary>
public class PreTokenizer : Internal.ForeignInstance
{

    internal PreTokenizer(PreTokenizerWrapper param): base()
    {
        // The native side builds the instance from the serialized message; the returned pointer is
        // what PreTokenize and the free function later use.
        InstancePtr = CreateNewArgsResult(
            PreTokenizersForeignFunctions.new_pre_tokenizer_wrapper,
            param
        );        
    }

    /// <summary>
    /// Llama al motor nativo de Rust para preparar el texto.
    /// </summary>
    public void PreTokenize(PipelineString.PipelineString pipelineString)
    {        
        // A zero pointer means the native instance was never created or has been released, so
        // calling into native code would use an invalid handle.
        if (InstancePtr == 0)
        {
            throw new ObjectDisposedException(nameof(PreTokenizer));
        }

        // Only the pipeline string's native pointer is passed, so the splits are written into that
        // PipelineString in place and nothing is returned here.
        MethodArgsResult<PreTokenizeParams>(
            PreTokenizersForeignFunctions.pre_tokenize,
            InstancePtr,
            new PreTokenizeParams { PipelineString = pipelineString.InstancePtr }
        );
    }


    /// <summary>
    /// The base class calls this free function when it releases InstancePtr.
    /// </summary>
    internal override FreeDelegate FreeFunc()
    {
        return PreTokenizersForeignFunctions.free_pre_tokenizer_wrapper;
    }
}

/// <summary>
/// Pre-tokenizador de tipo BERT
/// </summary>
public class Bert : PreTokenizer
{
    /// <summary>
    /// An empty BertPreTokenizer message is enough to select this variant; it has no settings.
    /// </summary>
    public Bert() : base
    (new()
    {
        BertPreTokenizer = new() { }
    })
    {

    }
}


/// <summary>
/// Pre-tokenizador de tipo ByteLevel.
/// Este es el comportamiento de tokenización predeterminado en modelos como GPT-2.
/// </summary>
public class ByteLevel : PreTokenizer
{
    public readonly bool AddPrefixSpace;

    public readonly bool TrimOffsets;

    public readonly bool UseRegex;

    public ByteLevel(
        bool addPrefixSpace = true,
        bool trimOffsets = true,
        bool useRegex = true
    ) : base(
        new()
        {
            ByteLevel = new()
            {
                AddPrefixSpace = addPrefixSpace,
                TrimOffsets = trimOffsets,
                UseRegex = useRegex
            }
        }
    )
    {
        // These fields only mirror what was sent to the native side; changing them later would not
        // change native behaviour, which is why they are readonly.
        AddPrefixSpace = addPrefixSpace;
        TrimOffsets = trimOffsets;
        UseRegex = useRegex;
    }

}


/// <summary>
/// Pre-tokenizador de tipo Metaspace.
/// </summary>
public class Metaspace: PreTokenizer
{
    public readonly char ReplacementChar;

    public readonly Decoders.PrependScheme PrependScheme;

    public readonly bool Split;

    public Metaspace(
        char replacementChar,
        Decoders.PrependScheme prependScheme,
        bool split
    ) : base(
        new()
        {
            Metaspace = new()
            {
                ReplacementChar = replacementChar.ToString(),
                PrependScheme = prependScheme,
                Split = split
            }
        }
    )
    {
        ReplacementChar = replacementChar;
        PrependScheme = prependScheme;
        Split = split;
    }

}


/// <summary>
/// Pre-tokenizador de tipo Whitespace.
/// </summary>
public class Whitespace : PreTokenizer
{
    public Whitespace() : base
    (new()
    {
        Whitespace = new() { }
    })
    {

    }
}


/// <summary>
/// Pre-tokenizador de tipo WhitespaceSplit.
/// </summary>
public class WhitespaceSplit : PreTokenizer
{
    public WhitespaceSplit() : base
    (new()
    {
        WhitespaceSplit = new() { }
    })
    {

    }
}


public class Delimiter : PreTokenizer
{
    public readonly char DelimiterChar;


    /// <summary>
    /// The message field is a string, so the single char is sent as a one-character string.
    /// </summary>
    public Delimiter(char delimiterChar) : base
    (new()
    {
        Delimiter = new()
        {
            Char = delimiterChar.ToString()
        }
    })
    {
        DelimiterChar = delimiterChar;
    }
}


/// <summary>
/// Pre-tokenizador que aplica una secuencia de pasos de pre-tokenización de forma encadenada.
/// </summary>
public class Squence : PreTokenizer
{
    public readonly IEnumerable<PreTokenizer> PreTokenizers;


    /// <summary>
    /// The enumerable is read once, at construction, so later changes to it do not reach the
    /// native sequence, and Dispose releases the very pre-tokenizers that were serialized.
    /// </summary>
    public Squence(
        IEnumerable<PreTokenizer> preTokenizers
    ) : base
    (new()
    {
        Sequence = (preTokenizers = preTokenizers.ToArray()).ToSequence()
    })
    {
        PreTokenizers = preTokenizers;
    }


    /// <summary>
    /// This wrapper disposes the pre-tokenizers it was given, so callers must not dispose or reuse
    /// them afterwards.
    /// </summary>
    internal override void Dispose(bool disposing)
    {
        foreach (var pre in PreTokenizers)
        {
            pre.Dispose();
        }

        // The children are released before the sequence's own native instance.
        base.Dispose(disposing);
    }
}


/// <summary>
/// Pre-tokenizador que divide el texto según un patrón específico.
/// </summary>
public class Split : PreTokenizer
{
    public readonly string Pattern;

    public readonly SplitDelimiterBehavior Behavior;

    /// <summary>
    /// Define si el patrón debe ser invertido (similar a invertir una expresión regular).
    /// </summary>
    public readonly bool Invert;


        
    // Constructor para patrón de texto plano
    public Split(string pattern, SplitDelimiterBehavior behavior, bool invert) : base(
        new()
        {
            Split = new()
            {
                StringSplit = pattern,
                Behavior = behavior,
                Invert = invert
            }
        }
    )
    {
        Pattern = pattern;
        Behavior = behavior;
        Invert = invert;
    }

        
    // Constructor para patrón de expresión regular
    public Split(Regex pattern, SplitDelimiterBehavior behavior, bool invert) : base(
        new()
        {
            Split = new()
            {
                RegexSplit = pattern.ToString(),
                Behavior = behavior,
                Invert = invert
            }
        }
    )
    {
        Pattern = pattern.ToString();
        Behavior = behavior;
        Invert = invert;
    }
}


/// <summary>
/// Pre-tokenizador que divide el texto según signos de puntuación.
/// </summary>
public class Punctuation : PreTokenizer
{
    public readonly SplitDelimiterBehavior Behavior;


    public Punctuation(
        SplitDelimiterBehavior behavior = SplitDelimiterBehavior.Isolated
    ) : base(
        new()
        {
            Punctuation = new()
            {
                Behavior = behavior
            }
        }
    )
    {
        Behavior = behavior;
    }
}


/// <summary>
/// Pre-tokenizador que divide los dígitos en tokens individuales.
/// </summary>
public class Digits : PreTokenizer
{
    public readonly bool IndividualDigits;


    public Digits(bool individualDigits): base
    (
        new()
        {
            Digits = new()
            {
                IndividualDigits = individualDigits
            }
        }
    )
    {
        IndividualDigits = individualDigits;
    }
}


/// <summary>
/// Pre-tokenizador basado en scripts Unicode para dividir escrituras de diferentes alfabetos o sistemas de escritura.
/// </summary>
public class UnicodeScripts : PreTokenizer
{

    public UnicodeScripts() : base
    (
        new()
        {
            UnicodeScripts = new() { }
        }
    )
    {

    }

}


/// <summary>
/// Pre-tokenizador que divide el texto en fragmentos de longitud fija.
/// </summary>
public class FixedLength: PreTokenizer
{
    public readonly ulong Length;


    /// <summary>
    /// With the default 5, a ten-character text gives two pieces of five.
    /// </summary>
    public FixedLength(ulong length = 5): base
    (
        new()
        {
            FixedLength = new()
            {
                Length = length
            }
        }
    )
    {
        Length = length;
    }
}
