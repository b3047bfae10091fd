using System.Runtime.InteropServices;
using System.Text;
using Google.Protobuf;

namespace Tokenizers.HuggingFace.Internal;

/// <summary>
/// Owns one instance of the native engine and frees it once.
/// </summary>
/// <remarks>
/// Calling convention of the native engine (every function is C ABI):
/// <list type="bullet">
/// <item><c>int32 new_x(const uint8* args, size_t args_len, void** instance, uint8** out, size_t* out_len)</c>
/// builds an instance from the serialized settings message.</item>
/// <item><c>int32 method(void* instance, const uint8* args, size_t args_len, uint8** out, size_t* out_len)</c>
/// runs a method with a serialized arguments message.</item>
/// <item><c>void free_x(void* instance)</c> frees an instance.</item>
/// <item><c>void free_buffer(uint8* ptr, size_t len)</c> frees a buffer the engine handed back in
/// <c>out</c>.</item>
/// </list>
/// A call returns 0 on success, with the serialized result message (or nothing: a null
/// <c>out</c>) in <c>out</c>. Any other value is a failure, and <c>out</c> then holds the
/// engine's UTF-8 error message.
/// </remarks>
public abstract class ForeignInstance : IDisposable
{
    internal const string EngineLibrary = "tokenizers_engine";

    internal delegate int NewDelegate(byte[] args, nuint argsLength, out nint instance, out nint result, out nuint resultLength);

    internal delegate int MethodDelegate(nint instance, byte[] args, nuint argsLength, out nint result, out nuint resultLength);

    internal delegate void FreeDelegate(nint instance);

    internal nint InstancePtr;

    internal abstract FreeDelegate FreeFunc();

    internal virtual void Dispose(bool disposing)
    {
        if (InstancePtr == 0)
        {
            return;
        }
        FreeFunc()(InstancePtr);
        InstancePtr = 0;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    ~ForeignInstance()
    {
        Dispose(false);
    }

    internal static nint CreateNewArgsResult<T>(NewDelegate fn, T args) where T : IMessage<T>
    {
        var bytes = args.ToByteArray();
        var status = fn(bytes, (nuint)bytes.Length, out var instance, out var result, out var resultLength);
        TakeResult(status, result, resultLength);
        if (instance == 0)
        {
            throw new InvalidOperationException("The native engine returned no instance.");
        }
        return instance;
    }

    internal static void MethodArgsResult<T>(MethodDelegate fn, nint instance, T args) where T : IMessage<T>
    {
        var bytes = args.ToByteArray();
        var status = fn(instance, bytes, (nuint)bytes.Length, out var result, out var resultLength);
        TakeResult(status, result, resultLength);
    }

    internal static TResult MethodArgsResult<TArgs, TResult>(MethodDelegate fn, nint instance, TArgs args, MessageParser<TResult> parser)
        where TArgs : IMessage<TArgs>
        where TResult : IMessage<TResult>
    {
        var bytes = args.ToByteArray();
        var status = fn(instance, bytes, (nuint)bytes.Length, out var result, out var resultLength);
        return parser.ParseFrom(TakeResult(status, result, resultLength));
    }

    /// <summary>
    /// Copies and frees the buffer the engine handed back, and throws with its message when the
    /// call failed.
    /// </summary>
    private static byte[] TakeResult(int status, nint result, nuint resultLength)
    {
        var bytes = new byte[(int)resultLength];
        if (result != 0)
        {
            Marshal.Copy(result, bytes, 0, bytes.Length);
            free_buffer(result, resultLength);
        }
        if (status != 0)
        {
            throw new InvalidOperationException(Encoding.UTF8.GetString(bytes));
        }
        return bytes;
    }

    [DllImport(EngineLibrary)]
    private static extern void free_buffer(nint buffer, nuint length);
}
