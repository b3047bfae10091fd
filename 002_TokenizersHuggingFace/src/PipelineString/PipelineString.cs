/*
 * Wraps a native string handle. The constructor sends the text as a protobuf message to a foreign
 * function that returns the handle. GetSplits asks the native side for the handle's current splits
 * and turns them into token and offset pairs. PreTokenize in PreTokenizer acts on this same
 * handle, so the splits reflect whatever pre-tokenizers ran on it before.
 */
using Google.Protobuf;
using Tokenizers.HuggingFace.Internal.ForeignFunctions;
using Tokenizers.HuggingFace.Internal.PipelineString;
using static Tokenizers.HuggingFace.Internal.ForeignInstance;

namespace Tokenizers.HuggingFace.PipelineString;

public class PipelineString : Internal.ForeignInstance
{

    public PipelineString(string original)
    {
        InstancePtr = CreateNewArgsResult(
            PipelineStringForeignFunctions.new_pipeline_string,
            new PipelineStringParams()
            {
                Content = original,
            }
        );
    }


    /// <summary>
    /// Devuelve la lista de tokens resultantes del proceso de pre-tokenización.
    /// </summary>
    public IEnumerable<(string, (ulong, ulong)?)> GetSplits(
        OffsetReferential offsetReferential, // Formato de salida de los tokens
        OffsetType offsetType, // Formato de salida de las posiciones
        bool includeOffsets // Indica si serializar las posiciones o no.
    )
    {
        var result = MethodArgsResult(
            PipelineStringForeignFunctions.get_splits,
            InstancePtr,
            new SplitParams()
            {
                OffsetReferential = offsetReferential,
                OffsetType = offsetType,
                IncludeOffsets = includeOffsets,
            },
            SplitResult.Parser
        );

        // Without offsets, each token pairs with null. With offsets, tokens are zipped with
        // offsets by position, and Zip stops at the shorter list. For example, ["Hi","there"] with
        // offsets (0,2) and (3,8) gives ("Hi",(0,2)) and ("there",(3,8)).
        return !includeOffsets
            ? result.Tokens.Select(t => (t, ((ulong, ulong)?)default))
            : result.Tokens.Zip(result.Offsets).Select(WithOffset);

        // Unpacks the protobuf Offsets message into a plain (Start, End) tuple.
        static (string, (ulong, ulong)?) WithOffset((string token, Tokenizer.Offsets offset) split)
            => (split.token, (split.offset.Start, split.offset.End));
    }


    internal override FreeDelegate FreeFunc()
    {
        return PipelineStringForeignFunctions.free_pipeline_string;
    }
}
