/*
 * Provides a fixed-size block of unmanaged memory used as a byte stack for passing values across a
 * native boundary, plus helpers that view buffers as runs of longs, ints and bytes and that hash
 * and pack small identifiers. The block begins with an UnmanagedMemoryStackInfo header holding the
 * bottom address, capacity, top offset and call start, so code given the address from the exported
 * entry point sees the same top and start as the managed side. Each push puts its size or type tag
 * last, so each Pop reads that trailing tag or count first and then walks down. Call records the
 * frame start, runs the callback, then releases pinned span copies made at or above that start.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json.Serialization;
using EngineCommon;

namespace BELRAVEL.Extension
{

    /// <summary>
    /// Splits a byte view into the longest run of 8-byte longs, then ints over the rest, then the
    /// leftover bytes; since fewer than 8 bytes remain after the longs, the int part has at most
    /// one element and the byte part at most three. For 15 bytes this gives one long, one int and
    /// three bytes, and every overload returns the full byte count.
    /// </summary>
    internal static class SpanHelper
    {
        /// <summary>
        /// Reinterprets the array's element storage as bytes, so the length is array length times
        /// element size.
        /// </summary>
        static Span<byte> ToByteSpan<T>(T[] array) where T : struct
        {
            return MemoryMarshal.AsBytes(array.AsSpan());
        }

        /// <summary>
        /// Yields the UTF-16 code units as bytes, two per char, so a 5-char string gives 10 bytes.
        /// </summary>
        static ReadOnlySpan<byte> ToByteSpan(string str)
        {
            return MemoryMarshal.AsBytes(str.AsSpan());
        }
        public static int ToLongIntByteSpan(this Span<byte> inByteSpan, out Span<long> longSpan, out Span<int> intSpan, out Span<byte> byteSpan)
        {
            var byteCount = inByteSpan.Length;
            longSpan = MemoryMarshal.Cast<byte, long>(inByteSpan);
            // The int run starts right after the longs, which MemoryMarshal.Cast counts in whole
            // 8-byte elements, leaving any shorter tail for the later parts.
            intSpan = MemoryMarshal.Cast<byte, int>(inByteSpan[(longSpan.Length * 8)..]);
            byteSpan = inByteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
            return byteCount;
        }
        public static int ToLongIntByteSpan(this ReadOnlySpan<byte> inByteSpan, out ReadOnlySpan<long> longSpan, out ReadOnlySpan<int> intSpan, out ReadOnlySpan<byte> byteSpan)
        {
            var byteCount = inByteSpan.Length;
            longSpan = MemoryMarshal.Cast<byte, long>(inByteSpan);
            intSpan = MemoryMarshal.Cast<byte, int>(inByteSpan[(longSpan.Length * 8)..]);
            byteSpan = inByteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
            return byteCount;
        }
        public static int ToLongIntByteSpan(this string str, out ReadOnlySpan<long> longSpan, out ReadOnlySpan<int> intSpan, out ReadOnlySpan<byte> byteSpan)
        {
            // byteSpan first holds the whole string's bytes and is later cut down to the tail, so
            // byteCount has to be taken before that reassignment.
            byteSpan = ToByteSpan(str);
            var byteCount = byteSpan.Length;
            longSpan = MemoryMarshal.Cast<byte, long>(byteSpan);
            intSpan = MemoryMarshal.Cast<byte, int>(byteSpan[(longSpan.Length * 8)..]);
            byteSpan = byteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
            return byteCount;
        }
        public static int ToLongIntByteSpan<T>(this T[] array, out Span<long> longSpan, out Span<int> intSpan, out Span<byte> byteSpan) where T : struct
        {
            byteSpan = ToByteSpan(array);
            var byteCount = byteSpan.Length;
            longSpan = MemoryMarshal.Cast<byte, long>(byteSpan);
            intSpan = MemoryMarshal.Cast<byte, int>(byteSpan[(longSpan.Length * 8)..]);
            byteSpan = byteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
            return byteCount;
        }
    }

    internal partial class UnmanagedMemoryStack : IDisposable
    {
        /// <summary>
        /// Start of the whole allocation, header first and then capacity bytes of stack; Dispose
        /// frees it and zeroes this field, so a second Dispose does nothing.
        /// </summary>
        private IntPtr memory_;
        private int capacity_;
        /// <summary>
        /// First stack byte, just past the header; every top_ offset is counted from here.
        /// </summary>
        unsafe private readonly byte* bottomPtr_;
        /// <summary>
        /// Points at the header inside the same allocation, so top and start sit in memory that
        /// native code can read through the exported address.
        /// </summary>
        unsafe public UnmanagedMemoryStackInfo* info_;
        /// <summary>
        /// Pinned copies of pushed spans, with the offset of the descriptor that points at each; a
        /// copy stays until the Call of its frame returns, as the engine reads it during that call.
        /// </summary>
        private readonly List<(int offset, byte[] copy)> spanCopies_ = new();

        /// <summary>
        /// Native callers get the address of the shared Instance's allocation as an integer, with
        /// the header at that address.
        /// </summary>
        [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_get_shared_memory_export")]
        public static ulong BELRAVEL_get_shared_memory_export()
        {
            return (ulong)(Instance.Memory);
        }

        /// <summary>
        /// 8 &lt;&lt; 20 is 8,388,608 bytes of stack placed after the header in one block; the
        /// header receives the bottom address and capacity, with top and start at zero.
        /// </summary>
        unsafe public UnmanagedMemoryStack(int capacity = (8 << 20))
        {
            memory_ = Marshal.AllocHGlobal(sizeof(UnmanagedMemoryStackInfo) + capacity);
            bottomPtr_ = (byte*)memory_ + sizeof(UnmanagedMemoryStackInfo);
            capacity_ = capacity;
            info_ = (UnmanagedMemoryStackInfo*)memory_;
            *info_ = new UnmanagedMemoryStackInfo((ulong)bottomPtr_, capacity);
        }

        public void Dispose()
        {
            if (memory_ != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(memory_);
                memory_ = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Writes the value, if present, and then a one-byte presence flag, so the flag is on top
        /// for Pop. An int 5 takes 5 bytes: top moves from 0 to 5 with the flag at offset 4, while
        /// a null takes one byte.
        /// </summary>
        unsafe public void Push<T>(T? nullable) where T : unmanaged
        {
            var hasValue = nullable.HasValue;
            var bytes = 1 + (hasValue ? sizeof(T) : 0);
            if (info_->top_ + bytes > capacity_)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
            }
            if (hasValue)
            {
                *(T*)(bottomPtr_ + info_->top_) = nullable.Value;
                info_->top_ += sizeof(T);
            }
            *(bool*)(bottomPtr_ + info_->top_) = nullable.HasValue;
            ++info_->top_;
        }
        /// <summary>
        /// Reads the flag byte first; zero means null and only that byte is consumed. bottom is the
        /// lowest offset this pop may reach, and going below it throws instead of reading.
        /// </summary>
        unsafe public void Pop<T>(out T? nullable, int bottom = 0) where T : unmanaged
        {
            if (info_->top_ - 1 < bottom)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
            }
            --info_->top_;
            if (*(bottomPtr_ + info_->top_) == 0)
            {
                nullable = null;
                return;
            }
            if (info_->top_ - sizeof(T) < bottom)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
            }
            info_->top_ -= sizeof(T);
            nullable = *(T*)(bottomPtr_ + info_->top_);
        }
        /// <summary>
        /// Only a 12-byte descriptor goes on the stack, an 8-byte address and then a 4-byte byte
        /// count, so the capacity check covers just that; the data lives in the pinned copy. Three
        /// chars give byteCount 6.
        /// </summary>
        unsafe public void Push<T>(ReadOnlySpan<T> span) where T : unmanaged
        {
            if (info_->top_ + sizeof(ulong) + sizeof(int) > capacity_)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
            }
            var byteCount = span.Length * sizeof(T);
            // A managed array or string may move once a fixed block ends, so the engine is handed
            // the address of a pinned copy.
            byte[] copy = GC.AllocateUninitializedArray<byte>(byteCount, pinned: true);
            MemoryMarshal.AsBytes(span).CopyTo(copy);
            // The offset recorded is where the descriptor starts, which Call compares with its
            // frame start to decide when the copy may be released.
            spanCopies_.Add((info_->top_, copy));
            fixed (byte* ptr = copy)
            {
                *(ulong*)(bottomPtr_ + info_->top_) = (ulong)ptr;
                info_->top_ += sizeof(ulong);
                *(int*)(bottomPtr_ + info_->top_) = byteCount;
                info_->top_ += sizeof(int);
            }
        }
        /// <summary>
        /// Same layout and copy lifetime as the ReadOnlySpan overload.
        /// </summary>
        unsafe public void Push<T>(Span<T> span) where T : unmanaged
        {
            if (info_->top_ + sizeof(ulong) + sizeof(int) > capacity_)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
            }
            var byteCount = span.Length * sizeof(T);
            // A managed array or string may move once a fixed block ends, so the engine is handed
            // the address of a pinned copy.
            byte[] copy = GC.AllocateUninitializedArray<byte>(byteCount, pinned: true);
            MemoryMarshal.AsBytes(span).CopyTo(copy);
            spanCopies_.Add((info_->top_, copy));
            fixed (byte* ptr = copy)
            {
                *(ulong*)(bottomPtr_ + info_->top_) = (ulong)ptr;
                info_->top_ += sizeof(ulong);
                *(int*)(bottomPtr_ + info_->top_) = byteCount;
                info_->top_ += sizeof(int);
            }
        }
        /// <summary>
        /// Reads data laid inline on the stack with its int byte count on top, a different layout
        /// from the address-and-count descriptor that Push writes. It moves top down past count and
        /// bytes and returns a span over stack memory, which later pushes overwrite. Length is
        /// byteCount divided by sizeof(T), so a remainder is dropped.
        /// </summary>
        unsafe public void Pop<T>(out ReadOnlySpan<T> span, int bottom = 0) where T : unmanaged
        {
            if (info_->top_ - 4 < bottom)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
            }
            info_->top_ -= sizeof(int);
            var byteCount = *(int*)(bottomPtr_ + info_->top_);

            if (byteCount < 0 || (info_->top_ - byteCount < bottom))
            {
                throw new InvalidOperationException($"UnmanagedMemoryStack invalid memory state. Top: {info_->top_}, Bottom: {bottom}, byteCount: {byteCount}, type: {typeof(T)}");
            }
            info_->top_ -= byteCount;
            span = new ReadOnlySpan<T>(bottomPtr_ + info_->top_, byteCount / sizeof(T));
        }
        public void Push<T>(T[] array) where T : unmanaged
        {
            Push(array.AsSpan());
        }
        public void Pop<T>(out T[] array, int bottom = 0) where T : unmanaged
        {
            this.Pop(out ReadOnlySpan<T> tSpan, bottom);
            // An empty span comes back as null rather than as an empty array.
            array = tSpan.Length == 0 ? null : tSpan.ToArray();
        }
        /// <summary>
        /// Pushes the bytes as a span and then tag 1 on top; the matching Pop reads the tag first.
        /// </summary>
        public void Push(UTF8String str)
        {
            Push(str.AsSpan());
            byte t = 1;
            Push(t);
        }
        /// <summary>
        /// Tag 1 and unknown tags keep the raw bytes, 2 treats them as UTF-16 chars and 4 decodes
        /// UTF-32; empty bytes give default whatever the tag.
        /// </summary>
        unsafe public void Pop(out UTF8String str, int bottom = 0)
        {
            Pop(out byte t, bottom);
            Pop(out ReadOnlySpan<byte> strBytes, bottom);
            if (strBytes.Length == 0)
            {
                str = default;
                return;
            }
            switch (t)
            {
                case 1:
                    str = strBytes;
                    break;
                case 2:
                    fixed (byte* ptr = &strBytes.GetPinnableReference())
                    {
                        str = new ReadOnlySpan<char>(ptr, strBytes.Length / sizeof(char));
                    }
                    break;
                case 4:
                    str = Encoding.UTF32.GetString(strBytes);
                    break;
                default:
                    str = strBytes;
                    break;
            };
        }
        public void Push(UTF8String[] strs)
        {
            // Null pushes a zero count, as does an empty array, so both pop back as null.
            if (strs == null)
            {
                var c = 0;
                Push(c);
                return;
            }
            // Elements go first in order and the count last, so Pop reads the count and then fills
            // the array from its end.
            foreach (var str in strs)
            {
                Push(str);
            }
            var count = strs.Length;
            Push(count);
        }
        public void Pop(out UTF8String[] strs, int bottom = 0)
        {
            Pop(out int count, bottom);
            if (count == 0)
            {
                strs = null;
                return;
            }
            strs = new UTF8String[count];
            while (count-- > 0)
            {
                Pop(out strs[count], bottom);
            }
        }
        /// <summary>
        /// Strings go as UTF-16 bytes with tag 2, so a 4-char string pushes 8 data bytes.
        /// </summary>
        public void Push(String str)
        {
            Push(str.AsSpan());
            byte t = 2;
            Push(t);
        }
        /// <summary>
        /// Unlike the UTF8String Pop, unknown tags decode as UTF-8 and empty bytes are still
        /// decoded.
        /// </summary>
        public void Pop(out String str, int bottom = 0)
        {
            Pop(out byte t, bottom);
            Pop(out ReadOnlySpan<byte> strBytes, bottom);
            switch (t)
            {
                case 1:
                    str = (string)new UTF8String(strBytes);
                    break;
                case 2:
                    str = new String(MemoryMarshal.Cast<byte, char>(strBytes));
                    break;
                case 4:
                    str = Encoding.UTF32.GetString(strBytes);
                    break;
                default:
                    str = Encoding.UTF8.GetString(strBytes);
                    break;
            };
        }
        /// <summary>
        /// start is written into the header before func runs so the callee can find where its frame
        /// begins. Afterwards copies at or above start are removed from the end of the list; the
        /// loop stops at the first lower offset, so it relies on later copies having higher
        /// offsets. The final check rejects a top left below start or beyond capacity.
        /// </summary>
        public unsafe void Call(Action func, int start)
        {
            info_->start_ = start;
            func();
            while (spanCopies_.Count > 0 && spanCopies_[^1].offset >= start)
            {
                spanCopies_.RemoveAt(spanCopies_.Count - 1);
            }
            if (info_->top_ < start || info_->top_ > capacity_)
            {
                throw new InvalidOperationException("UnmanagedMemoryStack Call overflow.");
            }
        }
        public IntPtr Memory => memory_;
        public int Capacity => capacity_;
        /// <summary>
        /// The setter accepts any value from 0 to capacity inclusive and leaves spanCopies_
        /// untouched.
        /// </summary>
        public unsafe int Top
        {
            get
            {
                return info_->top_;
            }
            set
            {
                if (value < 0 || value > capacity_)
                {
                    throw new InvalidOperationException("UnmanagedMemoryStack SetTop overflow.");
                }
                info_->top_ = value;
            }
        }
        public unsafe int Start => info_->start_;
        /// <summary>
        /// One shared 8 MiB stack, whose address the exported entry point hands out.
        /// </summary>
        public static readonly UnmanagedMemoryStack Instance = new(8 << 20);

    } //UnmanagedMemoryStack

    /// <summary>
    /// Header stored at the start of the allocation; field order fixes the layout native code
    /// reads, and only top_ and start_ change after construction.
    /// </summary>
    public struct UnmanagedMemoryStackInfo
    {
        public readonly ulong bottomPtr_;
        public readonly int capacity_;
        public int top_;
        public int start_;
        public UnmanagedMemoryStackInfo(ulong bottomPtr, int capacity)
        {
            top_ = 0;
            start_ = 0;
            bottomPtr_ = bottomPtr;
            capacity_ = capacity;
        }
    }

    public class BELRAVELUtils
    {
        /// <summary>
        /// Starting seed of the hash.
        /// </summary>
        public const uint hash_default = 5381;
        public static uint get_hash(byte[] bytes) => get_hash(bytes.AsSpan());
        /// <summary>
        /// Each step computes hash*33 plus the byte, wrapping at uint range. For the single byte
        /// 97: 5381*33 = 177573, plus 97 gives 177670; an empty span returns 5381.
        /// </summary>
        public static uint get_hash(ReadOnlySpan<byte> bytes)
        {
            uint hash = hash_default;
            for (int i = 0; i < bytes.Length; ++i)
            {
                hash = (hash << 5) + hash + bytes[i];
            }
            return hash;
        }
        public static uint get_hash(UTF8String str) => get_hash(str.AsSpan());
        /// <summary>
        /// Hashes the UTF-8 encoding, not the UTF-16 chars.
        /// </summary>
        public static uint get_hash(string str) => get_hash(Encoding.UTF8.GetBytes(str));
        /// <summary>
        /// Copies the id's four bytes in native byte order into a 4-byte buffer and turns that
        /// buffer into a UTF8String name.
        /// </summary>
        public static unsafe UTF8String link_id_to_name(uint id)
        {
            ReadOnlySpan<byte> nameSpan = stackalloc byte[sizeof(uint)];
            fixed (byte* ptr = &nameSpan.GetPinnableReference())
            {
                *(int*)ptr = (int)id;
            }
            return nameSpan;
        }
        public static UTF8String link_id_to_name(int id) => link_id_to_name((uint)id);
        /// <summary>
        /// Names shorter than four bytes yield 0; otherwise only the first four bytes are read as a
        /// uint in native order, reversing link_id_to_name's packing.
        /// </summary>
        public static unsafe uint link_name_to_id(UTF8String name)
        {
            if (name.Length < 4)
                return 0;
            fixed (byte* ptr = name.Bytes)
            {
                return *(uint*)ptr;
            }
        }
    }
} // namespace BELRAVEL.Extension
