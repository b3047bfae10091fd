/*
 * Declares the native entry points for pipeline strings, normalizers and pre-tokenizers, all bound
 * to the library named by EngineLibrary. Each kind follows the same pattern. A constructor takes
 * argument bytes with their length and hands back an instance pointer. Operations take that
 * instance plus argument bytes. Both return an int and pass a result pointer and length out. A
 * matching free call releases the instance. The extension at the end turns managed steps into a
 * Sequence of their native addresses, which is how a sequence step refers to its parts.
 */
using System.Runtime.InteropServices;
using static Tokenizers.HuggingFace.Internal.ForeignInstance;

namespace Tokenizers.HuggingFace.Internal.ForeignFunctions;

internal static class PipelineStringForeignFunctions
{
    [DllImport(EngineLibrary)]
    internal static extern int new_pipeline_string(byte[] args, nuint argsLength, out nint instance, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern int get_splits(nint instance, byte[] args, nuint argsLength, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern void free_pipeline_string(nint instance);
}

internal static class NormalizersForeignFunctions
{
    [DllImport(EngineLibrary)]
    internal static extern int new_normalizer_wrapper(byte[] args, nuint argsLength, out nint instance, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern int normalize(nint instance, byte[] args, nuint argsLength, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern void free_normalizer_wrapper(nint instance);
}

internal static class PreTokenizersForeignFunctions
{
    [DllImport(EngineLibrary)]
    internal static extern int new_pre_tokenizer_wrapper(byte[] args, nuint argsLength, out nint instance, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern int pre_tokenize(nint instance, byte[] args, nuint argsLength, out nint result, out nuint resultLength);

    [DllImport(EngineLibrary)]
    internal static extern void free_pre_tokenizer_wrapper(nint instance);
}

internal static class SequenceExtensions
{
    /// <summary>
    /// The settings of a sequence: the native instance addresses of its steps, in order.
    /// </summary>
    internal static Sequence ToSequence(this IEnumerable<ForeignInstance> steps)
    {
        var sequence = new Sequence();
        // The steps are enumerated here exactly once, so a lazy projection creates its steps at
        // this point. The addresses keep the step order and are stored as plain numbers. The
        // message keeps no reference to the managed objects.
        sequence.Addresses.Add(steps.Select(step => (ulong)step.InstancePtr));
        return sequence;
    }
}
