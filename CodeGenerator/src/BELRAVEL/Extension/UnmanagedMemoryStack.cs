/*
 * Keeps one unmanaged block whose head is an UnmanagedMemoryStackInfo record and whose remainder
 * is a byte stack shared with native code through the exported address. Push overloads write
 * values, nullable flags, span descriptors, strings and string arrays upward from top_, and the
 * matching Pop overloads read them back downward, never below a caller-given bottom. Call records
 * a frame start, runs the callback, then releases pinned span copies made at or above that start
 * and checks that the callback left top_ in range. The static Instance is the block the export
 * hands out.
 */
using EngineCommon;

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace BELRAVEL.Extension;

/// <summary>
/// Sequential layout fixes the field order, so native code reading the header at the exported
/// address finds the data-area address, capacity, top and frame start in that order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct UnmanagedMemoryStackInfo
{
    public readonly ulong bottomPtr_;
    public readonly int capacity_;
    public int top_;
    /// <summary>
    /// 记录每一次可以pop的起始位置
    /// </summary>
    public int start_;

    public UnmanagedMemoryStackInfo(ulong bottomPtr, int capacity)
    {
        this.top_ = 0;
        this.start_ = 0;
        this.bottomPtr_ = bottomPtr;
        this.capacity_ = capacity;
    }
}
/// <summary>
/// 我们知道C#的堆栈结构
///  内部分为值类型栈和引用类型栈，使用高效但是不受控的指针访问
/// 受控内存区，引用类型可以复制指针，复制对象，使用不高效，但是受控，安全，并且带有GC，管理数据删除
/// 非受控内存区，就像c++的new堆一样？malloc
/// 我们自己实现的内存栈是非受控的，我们相当于创建了一个内存堆，但是它的结构是我们自己定义的，也没有不会自动删除的性质
/// 
/// 
/// 这个内存栈的设计与C和C#通过wasm通讯有关，虽然c#中的指针为64位，但是wasm中指针仍为32位！
/// 
/// </summary>
internal unsafe partial class UnmanagedMemoryStack : IDisposable
{
    /// <summary>
    /// The exported entry point below returns this instance's header address, not bottomPtr_; a
    /// reader finds the data area through the header's bottomPtr_ field.
    /// </summary>
    public static readonly UnmanagedMemoryStack Instance = new UnmanagedMemoryStack();
    
    /// <summary>
    /// 供导出dllexport belravel_get_shared_memory调用的导出函数
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_get_shared_memory_export")]
    public static ulong BELRAVEL_get_shared_memory_export() => ((ulong)Instance.Memory);

    private nint memory_;
    private int capacity_;
    private readonly byte* bottomPtr_;
    public UnmanagedMemoryStackInfo* info_;
    /// <summary>
    /// Pinned copies of pushed spans, with the offset of the descriptor that points at each; a
    /// copy stays until the Call of its frame returns, as the engine reads it during that call.
    /// </summary>
    private readonly List<(int offset, byte[] copy)> spanCopies_ = new();
    /// <summary>
    /// Default capacity is (8&lt;&lt;10)&lt;&lt;10 = 8,388,608 bytes. The allocation adds room for
    /// the header in front, so bottomPtr_ sits just past it.
    /// </summary>
    public UnmanagedMemoryStack(int capacity = (8 << 10) << 10)
    {
        //分配glbal内存
        memory_ = Marshal.AllocHGlobal(sizeof(UnmanagedMemoryStackInfo) + capacity);
        bottomPtr_ = (byte*)memory_ + sizeof(UnmanagedMemoryStackInfo);
        capacity_ = capacity;

        info_ = (UnmanagedMemoryStackInfo*)memory_; // 将info_指向头部
        *info_ = new UnmanagedMemoryStackInfo((ulong)bottomPtr_, capacity);
    }
    public nint Memory => memory_;
    public int Capacity => capacity_;

    public int Top
    {
        get => info_->top_;
        set
        {
            // Top may equal capacity, meaning a full stack, but may not exceed it or go negative.
            if (value < 0 || value > capacity_)
            {
                throw new InvalidOperationException($"{nameof(UnmanagedMemoryStack)} SetTop overflow.");
            }
            info_->top_ = value;
        }
    }
    public int Start => info_->start_;
    public void Dispose()
    {
        if (memory_ != nint.Zero)
        {
            Marshal.FreeHGlobal(memory_);
            memory_ = nint.Zero; // 避免二次释放
        }
    }

    public void Push<T>(T? nullable) where T : unmanaged
    {
        bool hasValue = nullable != null;
        // Layout is the value followed by one flag byte: a non-null int 7 takes 5 bytes, while
        // null takes only the flag byte.
        int totalSize = 1 + (hasValue ? sizeof(T) : 0);

        // 检查是否有足够的空间
        if (info_->top_ + totalSize > capacity_)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
        }

        // 如果nullable不为null，存储其值
        if (hasValue)
        {
            *(T*)(bottomPtr_ + info_->top_) = nullable!.Value;
            info_->top_ += sizeof(T);
        }

        // 存储一个find，表示nullable是否为null
        (*(bool*)(bottomPtr_ + info_->top_)) = nullable != null;
        info_->top_ += 1;
    }

    /// <summary>
    /// 可能为null的？
    /// </summary>
    /// <exception cref="InvalidOperationException"></exception>
    public void Pop<T>(out T? nullable, int bottom = 0) where T : unmanaged
    {
        // bottom is the lowest offset a pop may reach; both the flag byte and, when it is set, the
        // value beneath it must fit above it.
        if (info_->top_ - 1 < bottom)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
        }

        // 首先读取nullable是否不为null
        info_->top_ -= 1; // 减去1字节的nullable值是否不为null

        bool hasValue = bottomPtr_[info_->top_] != 0;
        if (!hasValue)
        {
            nullable = null;
            return;
        }

        if (info_->top_ - sizeof(T) < bottom)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
        }
        info_->top_ -= sizeof(T); // 减去值的大小
        nullable = *(T*)(bottomPtr_ + info_->top_);
    }


    /// <summary>
    /// 数据依次放在栈顶：
    /// [bottomPtr_ + top_] = ptr（指向数据）
    /// [bottomPtr_ + top_ + 8] = byteCount（大小）
    /// </summary>
    public void Push<T>(ReadOnlySpan<T> span) where T : unmanaged
    {
        // Only the 12-byte descriptor goes on the stack; the elements stay off it.
        if (info_->top_ + sizeof(ulong) + sizeof(int) > capacity_)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
        }

        // Example: three ints give byteCount 12, and only the pointer and this count, 12 bytes in
        // all, are written to the stack.
        int byteCount = span.Length * sizeof(T);

        // A managed array or string may move once a fixed block ends, so the engine is handed
        // the address of a pinned copy.
        byte[] copy = GC.AllocateUninitializedArray<byte>(byteCount, pinned: true);
        MemoryMarshal.AsBytes(span).CopyTo(copy);
        // The recorded offset is the descriptor's position, which Call compares against a frame
        // start to decide when this copy can be released.
        spanCopies_.Add((info_->top_, copy));
        // 存储指向数据的指针
        fixed (byte* ptr = copy)
        {
            (*(ulong*)(bottomPtr_ + info_->top_)) = (ulong)ptr;
        }

        info_->top_ += sizeof(ulong);

        // 存储数据大小
        (*(int*)(bottomPtr_ + info_->top_)) = byteCount;
        info_->top_ += sizeof(uint);
    }

    public void Push<T>(Span<T> span) where T : unmanaged => Push<T>((ReadOnlySpan<T>)span);

    /// <summary>
    /// bottom这里必须与stackPointer兼容，往往是>0的大整数，而不是0
    /// </summary>
    /// <exception cref="InvalidOperationException"></exception>
    public void Pop<T>(out ReadOnlySpan<T> span, int bottom = 0) where T : unmanaged
    {
        // 至少需要4字节读取ByteCount
        if (info_->top_ - sizeof(uint) < bottom)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
        }

        // 读取最后的ByteCount
        info_->top_ -= sizeof(int);
        int byteCount = *(int*)(bottomPtr_ + info_->top_);
        // The popped count must be non-negative, and the bytes it covers must lie at or above
        // bottom; otherwise the stack is reported as being in an invalid state.
        if (byteCount < 0 || info_->top_ - byteCount < bottom)
        {
            throw new InvalidOperationException(
                $"UnmanagedMemoryStack invalid memory state. " +
                $"Top: {info_->top_}, Bottom: {bottom}, byteCount: {byteCount}, type: {typeof(T)}"
            );
        }
        // 从数据大小后直接获取指针
        info_->top_ -= byteCount; // 移动栈顶的数据指针大小
        // The span views the stack memory directly, and a count not divisible by sizeof(T) drops
        // its remainder.
        span = new ReadOnlySpan<T>(bottomPtr_ + info_->top_, byteCount / sizeof(T));//8字节对齐不用考虑
    }
    public void Push<T>(T[] array) where T : unmanaged => Push<T>(array.AsSpan());
    public void Pop<T>(out T[] array, int bottom = 0) where T : unmanaged
    {
        Pop<T>(out ReadOnlySpan<T> span, bottom);
        // An empty span comes back as null, not as an empty array.
        array = span.Length == 0 ? null : span.ToArray();
    }

    /// <summary>
    /// 最后的一个byte表示编码类型，默认为1，即latin1，即（宽度为1，utf-8），2为char（宽度为2，utf-16），4为utf-32（宽度为4，utf-32）
    /// </summary>
    public void Push(UTF8String str)
    {
        Push<byte>(str.AsSpan());
        // The width byte is pushed after the bytes, so it sits on top and Pop reads it first.
        byte encodingWidth = 1;
        Push(encodingWidth);
    }
    public void Pop(out EngineCommon.UTF8String str, int bottom = 0)
    {
        byte encodingWidth;
        Pop<byte>(out encodingWidth, bottom);
        Pop<byte>(out ReadOnlySpan<byte> span, bottom);
        if (span.Length == 0)
        {
            str = default;
            return;
        }
        // Unknown widths fall through to width 1 and take the bytes as they are; width 2
        // reinterprets them as chars, and width 4 decodes them as UTF-32.
        switch (encodingWidth)
        {
            default:

            case 1: str = span; return;
            case 2: fixed (byte* w = &span.GetPinnableReference()) str = new ReadOnlySpan<char>(w, span.Length / sizeof(char)); break;
            case 4: str = Encoding.UTF32.GetString(span); break;
        }
    }



    /// <summary>
    /// The strings go first and the count last. A null array and an empty one both push 0, which
    /// Pop turns into null.
    /// </summary>
    public void Push(UTF8String[] strs)
    {
        if (strs == null)
        {
            int c = 0;
            Push(c);
        }
        else
        {
            foreach (UTF8String str in strs)
                Push(str);
            int c = strs.Length;
            Push(c);
        }
    }
    public void Pop(out UTF8String[] strs, int bottom = 0)
    {
        Pop<int>(out int i, bottom);
        if (i == 0)
        {
            strs = null;
            return;
        }
        strs = new UTF8String[i];
        // Counting down fills the array from its end, since the last pushed string is on top; e.g.
        // a count of 3 fills strs[2], then strs[1], then strs[0].
        while (i-- > 0)
            Pop(out strs[i], bottom);
    }











    /// <summary>
    /// 总是放一个字符在栈顶，用于方便解码，可以通过编码标记的对应的字节转换方式，比如2，表示是char串
    /// </summary>
    public void Push(string str)
    {
        Push<char>(str.AsSpan());
        byte encodingWidth = 2;
        Push(encodingWidth);
    }
    public void Pop(out string str, int bottom = 0)
    {

        Pop<byte>(out byte encodingWidth, bottom);

        Pop<byte>(out ReadOnlySpan<byte> span, bottom);
        // Width 1 decodes through UTF8String and width 4 through UTF-32; any other width is read
        // as UTF-16 chars.
        switch (encodingWidth)
        {
            case 1: str = (string)new UTF8String(span); break;
            default:
            case 2: str = MemoryMarshal.Cast<byte, char>(span).ToString(); break;
            case 4: str = Encoding.UTF32.GetString(span); break;
        }

    }










    public void Call(Action func, int start)
    {
        // The frame start is written into the shared header before func runs, so anything reading
        // the header during the call sees it.
        info_->start_ = start;
        func();
        // Entries are removed from the list's end while their descriptor offset is at or above
        // start, so entries pushed below the frame start stay.
        while (spanCopies_.Count > 0 && spanCopies_[^1].offset >= start)
        {
            spanCopies_.RemoveAt(spanCopies_.Count - 1);
        }
        // After the call, top_ must be no lower than the frame start and no higher than capacity.
        if (info_->top_ < start || info_->top_ > capacity_)
        {
            throw new InvalidOperationException($"{nameof(UnmanagedMemoryStack)} Call overflow.");
        }
    }
}
