/*
 * Holds a key and a value with sequential layout, so Key comes before Value in memory.
 */
using System.Runtime.InteropServices;

namespace EngineCommon;

[StructLayout(LayoutKind.Sequential)]
public struct SequentialPair<TKey, TValue>
{
    public TKey Key;
    public TValue Value;

    public SequentialPair(TKey key, TValue value)
    {
        Key = key;
        Value = value;
    }
}
