/*
 * Moves raw unmanaged values on and off the shared unmanaged stack and packages one import call as
 * a single step. Push writes sizeof(T) bytes at the top and advances it; Pop lowers the top and
 * reads back, never going below a given floor. The static Call helpers save the top, push their
 * arguments left to right, run the import, pop a result if there is one, and write the top back in
 * finally, the same frame pattern the import wrappers spell out by hand.
 */
using System;
using System.Runtime.CompilerServices;

namespace BELRAVEL.Extension;

/// <summary>
/// Plain values: sizeof(T) raw bytes with no flag byte, unlike the nullable form.
/// </summary>
internal unsafe partial class UnmanagedMemoryStack
{
    /// <summary>
    /// Copies the value into the parameter local so that the ref readonly overload can take its
    /// address.
    /// </summary>
    public void Push<T>(T value) where T : unmanaged => Push(ref value);

    public void Push<T>(ref readonly T value) where T : unmanaged
    {
        // Checked before writing: with capacity 16 and top 12, pushing a long needs 20 > 16, so it
        // throws and top stays 12.
        if (info_->top_ + sizeof(T) > capacity_)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack overflow: not enough memory available.");
        }
        *(T*)(bottomPtr_ + info_->top_) = value;
        // Values pack back to back with no padding: an int then a long take bytes 0 to 3 and 4 to
        // 11.
        info_->top_ += sizeof(T);
    }

    /// <summary>
    /// Priority 1 makes the compiler choose this Pop over any lower-priority Pop overload of the
    /// class that also applies to a call.
    /// </summary>
    [OverloadResolutionPriority(1)]
    public void Pop<T>(out T value, int bottom = 0) where T : unmanaged
    {
        // Floor check: with top 12 and floor 8, popping an int leaves 8, which is allowed; a
        // second int pop would give 4 < 8 and throw.
        if (info_->top_ - sizeof(T) < bottom)
        {
            throw new InvalidOperationException("UnmanagedMemoryStack underflow: no data to pop.");
        }
        info_->top_ -= sizeof(T);
        // Read after the decrement, because the value's bytes start at the new top.
        value = *(T*)(bottomPtr_ + info_->top_);
    }

    /// <summary>
    /// One import call with raw arguments and a raw result, popped from the call's own frame.
    /// </summary>
    public static TRet Call<TArg, TRet>(Action import, TArg arg) where TArg : unmanaged where TRet : unmanaged
    {
        UnmanagedMemoryStack memory = Instance;
        int top = memory.Top;
        try
        {
            // arg is the method's own copy, pushed by reference.
            memory.Push(ref arg);
            memory.Call(import, top);
            // The result is read only from within this frame; Pop throws underflow if fewer than
            // sizeof(TRet) bytes lie above top.
            memory.Pop(out TRet result, top);
            return result;
        }
        finally
        {
            memory.Top = top;
        }
    }

    /// <summary>
    /// Each overload captures its arguments in a lambda, so a closure is created on every call, and
    /// pushes them left to right; no result is popped.
    /// </summary>
    public static void Call<T1>(Action import, T1 a1) where T1 : unmanaged
        => CallPushed(import, m => m.Push(ref a1));
    public static void Call<T1, T2>(Action import, T1 a1, T2 a2) where T1 : unmanaged where T2 : unmanaged
        => CallPushed(import, m => { m.Push(ref a1); m.Push(ref a2); });
    public static void Call<T1, T2, T3>(Action import, T1 a1, T2 a2, T3 a3) where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
        => CallPushed(import, m => { m.Push(ref a1); m.Push(ref a2); m.Push(ref a3); });
    public static void Call<T1, T2, T3, T4>(Action import, T1 a1, T2 a2, T3 a3, T4 a4) where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged
        => CallPushed(import, m => { m.Push(ref a1); m.Push(ref a2); m.Push(ref a3); m.Push(ref a4); });
    public static void Call<T1, T2, T3, T4, T5>(Action import, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
        => CallPushed(import, m => { m.Push(ref a1); m.Push(ref a2); m.Push(ref a3); m.Push(ref a4); m.Push(ref a5); });
    public static void Call<T1, T2, T3, T4, T5, T6>(Action import, T1 a1, T2 a2, T3 a3, T4 a4, T5 a5, T6 a6) where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
        => CallPushed(import, m => { m.Push(ref a1); m.Push(ref a2); m.Push(ref a3); m.Push(ref a4); m.Push(ref a5); m.Push(ref a6); });

    /// <summary>
    /// Shared body of the no-result Call overloads: save top, run the pushes, call, restore.
    /// </summary>
    private static void CallPushed(Action import, Action<UnmanagedMemoryStack> push)
    {
        UnmanagedMemoryStack memory = Instance;
        int top = memory.Top;
        try
        {
            // If a push overflows, the finally still resets the top, dropping any arguments
            // already pushed.
            push(memory);
            memory.Call(import, top);
        }
        finally
        {
            memory.Top = top;
        }
    }
}
