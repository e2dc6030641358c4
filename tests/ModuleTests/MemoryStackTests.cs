/*
 * Tests for an unmanaged byte stack that checks raw and nullable values, arrays and strings laid
 * inline under their byte count, and callbacks run over a frame with Call. Each test builds its
 * own stack with a fixed byte capacity, then either pops values back until Top is zero or checks
 * that overruns throw InvalidOperationException. PushInline writes the inline layout by hand, so
 * the pop side is tested without the engine.
 */
using System.Text;
using BELRAVEL.Extension;
using EngineCommon;

namespace ModuleTests;

public class MemoryStackTests
{
    [Fact]
    public void RawValueRoundTripsWithNoFlagByte()
    {
        using var stack = new UnmanagedMemoryStack(64);
        stack.Push(0x12345678);
        Assert.Equal(sizeof(int), stack.Top);
        stack.Pop(out int value);
        Assert.Equal(0x12345678, value);
        Assert.Equal(0, stack.Top);
    }

    [Fact]
    public void NullableCarriesItsFlagByte()
    {
        using var stack = new UnmanagedMemoryStack(64);
        stack.Push((int?)7);
        stack.Push((int?)null);
        // The assertion expects six bytes: one int's data plus two flag bytes.
        Assert.Equal(sizeof(int) + 2, stack.Top);
        // Pops come off in reverse push order, so null is read first.
        stack.Pop(out int? none);
        stack.Pop(out int? seven);
        Assert.Null(none);
        Assert.Equal(7, seven);
        Assert.Equal(0, stack.Top);
    }

    // The engine lays results inline: data, then the int byte count (then the encoding byte).
    private static void PushInline(UnmanagedMemoryStack stack, byte[] bytes, byte? encoding = null)
    {
        foreach (byte b in bytes)
            stack.Push(b);
        stack.Push(bytes.Length);
        if (encoding is byte e)
            stack.Push(e);
    }

    [Fact]
    public void ArrayPopsInlineDataUnderItsCount()
    {
        using var stack = new UnmanagedMemoryStack(64);
        PushInline(stack, [1, 0, 0, 0, 2, 0, 0, 0]);
        // The eight bytes under the count 8 read back as the ints 1 and 2.
        stack.Pop(out int[] array);
        Assert.Equal([1, 2], array);
        Assert.Equal(0, stack.Top);
        PushInline(stack, []);
        stack.Pop(out int[] empty);
        // An inline array with count 0 pops as null, not as an empty array.
        Assert.Null(empty);
    }

    [Fact]
    public void StringsPopByTheirEncodingByte()
    {
        using var stack = new UnmanagedMemoryStack(128);
        // Encoding byte 2 marks UTF-16 data and 1 marks UTF-8; a UTF8String popped from the UTF-16
        // bytes must still equal the UTF-8 one.
        PushInline(stack, Encoding.Unicode.GetBytes("hé"), 2);
        PushInline(stack, Encoding.UTF8.GetBytes("hé"), 1);
        stack.Pop(out UTF8String utf8);
        stack.Pop(out UTF8String fromUtf16);
        Assert.Equal("hé", utf8.ToString());
        Assert.Equal(utf8, fromUtf16);
        PushInline(stack, Encoding.UTF8.GetBytes("hé"), 1);
        PushInline(stack, Encoding.Unicode.GetBytes("hé"), 2);
        stack.Pop(out string s16);
        stack.Pop(out string s8);
        Assert.Equal("hé", s16);
        Assert.Equal("hé", s8);
        Assert.Equal(0, stack.Top);
    }

    [Fact]
    public void StringArrayPopsWithCountOnTopInOrder()
    {
        using var stack = new UnmanagedMemoryStack(128);
        PushInline(stack, "ab"u8.ToArray(), 1);
        PushInline(stack, "c"u8.ToArray(), 1);
        // For string arrays the element count sits above the inline strings, and they pop back in
        // push order.
        stack.Push(2);
        stack.Pop(out UTF8String[] strs);
        Assert.Equal(["ab", "c"], strs.Select(s => s.ToString()));
        stack.Push(0);
        stack.Pop(out UTF8String[] none);
        Assert.Null(none);
    }

    [Fact]
    public unsafe void PushedArrayStaysReadableWhenACollectionRunsDuringTheCall()
    {
        using var stack = new UnmanagedMemoryStack(64);
        byte[] data = Enumerable.Range(1, 64).Select(i => (byte)i).ToArray(), seen = [];
        stack.Push(data);
        stack.Call(() =>
        {
            // The array moves and its old place is given back before the engine reads it.
            for (int i = 0; i < 2; i++)
            {
                // A forced, blocking, compacting collection of every generation, followed by fresh
                // allocations, can reuse the array's old memory.
                GC.Collect(2, GCCollectionMode.Forced, true, true);
                _ = Enumerable.Range(0, 100000).Select(_ => new byte[64]).ToArray();
            }
            // The stack bottom holds an 8-byte address and then an int length; the bytes there
            // must still match data.
            byte* bottom = (byte*)stack.info_->bottomPtr_;
            seen = new ReadOnlySpan<byte>((void*)*(ulong*)bottom, *(int*)(bottom + sizeof(ulong))).ToArray();
        }, 0);
        Assert.Equal(data, seen);
    }

    [Fact]
    public void PopBelowBottomThrows()
    {
        using var stack = new UnmanagedMemoryStack(64);
        stack.Push(1);
        stack.Push(2);
        // Top is 8, and a limit of 4 forbids the 8-byte pop that would reach 0.
        Assert.Throws<InvalidOperationException>(() => stack.Pop(out long _, sizeof(int)));
        PushInline(stack, [1, 2, 3, 4]);
        // Top is 16, and a span pop takes 8 bytes (count plus data), reaching 8, which is below
        // the limit of 9.
        Assert.Throws<InvalidOperationException>(() => stack.Pop(out ReadOnlySpan<byte> _, 2 * sizeof(int) + 1));
    }

    [Fact]
    public void PushPastCapacityThrows()
    {
        using var stack = new UnmanagedMemoryStack(8);
        // One long fills the 8-byte capacity, so each later push, even a null flag byte, throws.
        stack.Push(1L);
        Assert.Throws<InvalidOperationException>(() => stack.Push((byte)1));
        Assert.Throws<InvalidOperationException>(() => stack.Push((int?)null));
        Assert.Throws<InvalidOperationException>(() => stack.Push(new byte[1]));
    }

    [Fact]
    public void CallThrowsWhenImportConsumesBelowItsFrame()
    {
        using var stack = new UnmanagedMemoryStack(64);
        stack.Push(1);
        stack.Push(2);
        stack.Call(() => stack.Pop(out int _), sizeof(int));
        // With the 2 popped, Top is 4; a second pop would reach below Start, so that Call throws.
        Assert.Equal(sizeof(int), stack.Start);
        Assert.Throws<InvalidOperationException>(() => stack.Call(() => stack.Pop(out int _), sizeof(int)));
    }
}
