/*
 * Each helper builds a fresh PipelineString, runs the given steps on it, and disposes it once the
 * splits are read. Of keeps offsets in the chosen referential and type. Tokens keeps only the
 * text. At builds one expected pair.
 */
using Tokenizers.HuggingFace.PipelineString;

namespace Tokenizers.HuggingFace.Tests;

/// <summary>
/// Runs steps over a pipeline string and reads its splits back.
/// </summary>
internal static class Splits
{
    internal static (string, (ulong, ulong)?)[] Of(
        string text,
        Action<PipelineString.PipelineString> steps,
        OffsetReferential referential = OffsetReferential.Original,
        OffsetType type = OffsetType.Char)
    {
        using var pipelineString = new PipelineString.PipelineString(text);
        steps(pipelineString);
        // ToArray runs before the using scope ends, so the splits are read while the string is
        // still undisposed.
        return pipelineString.GetSplits(referential, type, true).ToArray();
    }

    internal static string[] Tokens(string text, Action<PipelineString.PipelineString> steps)
        => Of(text, steps).Select(split => split.Item1).ToArray();

    internal static (string, (ulong, ulong)?) At(string token, ulong start, ulong end) => (token, (start, end));
}
