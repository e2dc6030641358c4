/*
 * Pops a finished import's results off the shared unmanaged stack into typed values, with one
 * Deserialize overload for each result shape: unmanaged values, arrays and spans of them, UTF-8
 * strings, cooldown records and attribute-pair arrays.
 */
using BELRAVEL.Extension;
using ClientCaller;
using EngineCommon;

namespace Serializer;

/// <summary>
/// Reads an import's results; each pop stops at the call's frame start (stack.Start).
/// </summary>
internal static class Serializer
{
    /// <summary>
    /// Values come off in reverse of the order they were pushed, so a call with several results
    /// reads the last one first.
    /// </summary>
    public static void Deserialize<T>(UnmanagedMemoryStack stack, out T value) where T : unmanaged => stack.Pop(out value, stack.Start);
    public static void Deserialize<T>(UnmanagedMemoryStack stack, out T[] value) where T : unmanaged => stack.Pop(out value, stack.Start);
    public static void Deserialize<T>(UnmanagedMemoryStack stack, out ReadOnlySpan<T> value) where T : unmanaged => stack.Pop(out value, stack.Start);
    public static void Deserialize(UnmanagedMemoryStack stack, out UTF8String value) => stack.Pop(out value, stack.Start);
    public static void Deserialize(UnmanagedMemoryStack stack, out CoolDownInfo value) => stack.Pop(out value, stack.Start);
    public static void Deserialize(UnmanagedMemoryStack stack, out AttributeKeyValuePairString[] value) => stack.Pop(out value, stack.Start);
}
