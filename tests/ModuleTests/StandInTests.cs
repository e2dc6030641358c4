using BELRAVEL.Extension;
using EngineHost;

// The module keeps one shared stack and static state, so tests that go through it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModuleTests;

public class StandInTests
{
    [Fact]
    public unsafe void SharedMemoryExportReturnsTheStackHeader()
    {
        var info = (UnmanagedMemoryStackInfo*)(ulong)Engine.CallExport("BELRAVEL_get_shared_memory_export")!.Value!;
        Assert.Equal((ulong)UnmanagedMemoryStack.Instance.Memory + (ulong)sizeof(UnmanagedMemoryStackInfo), info->bottomPtr_);
    }
}
