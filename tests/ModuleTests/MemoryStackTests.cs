using BELRAVEL.Extension;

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
}
