/*
 * Exposes native animation-state, track-entry, event, skeleton, bone and slot functions as static
 * C# methods that pass every argument and result through one shared UnmanagedMemoryStack instead
 * of through extern signatures. Each public wrapper records the stack's Top, pushes its arguments
 * in declaration order, invokes a parameterless void extern bound by library name and entry point,
 * pops any result using the recorded Top, and resets Top in a finally block. Because the externs
 * take nothing, the order and types of the pushes are the whole calling contract with the native
 * side. Animation states and skeletons travel as NativePtr, while track entries, events, bones and
 * slots travel as raw long values; several wrappers return such longs, which can be fed straight
 * back into the wrappers that accept them.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BELRAVEL.Extension;
using EngineCommon;
using EngineInterface;
using CodeGenerator;
using System.Drawing;
using System.Numerics;
using System.Runtime;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Holds only static members: for each native function there is a private parameterless extern
    /// and a public wrapper with the same base name that does the stack marshaling. The module
    /// string on the class matches the library string in every DllImport below, so renaming one
    /// without the others splits the bindings.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportSpine")]
    class BELRAVELImportSpine
    {
        /// <summary>
        /// Each extern in this class is declared void with no parameters and is bound only by the
        /// library string and the EntryPoint string, so changing either string changes which native
        /// function runs. The WasmImportLinkage attribute asks for the binding to be emitted as a
        /// WebAssembly import rather than a conventional dynamic-library lookup.
        /// </summary>
        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetListener_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetListener_Import();

        /// <summary>
        /// Forwards a NativePtr animation state and a bool enable flag and reads nothing back, so
        /// any effect of the call lives entirely on the native side. Like every wrapper here it
        /// carries the CppManual marker.
        /// </summary>
        [CppManual]
        public static void AnimationState_SetListener(NativePtr animationState, bool enable)
        {
            unsafe
            {
                // The stack is reached through a static Instance property, and every wrapper in
                // this class uses that same object, so consecutive calls reuse the same region
                // once Top has been reset.
                var stack = UnmanagedMemoryStack.Instance;
                // Top is captured before anything is pushed; it marks the base of this call's
                // frame, is handed to Call and Pop as that base, and is written back in finally.
                int top = stack.Top;
                try
                {
                    // Push order is the contract: the extern receives no parameters, so the
                    // arguments must be pushed exactly in the order the native side reads them,
                    // here the animation state first and the flag second. Swapping two pushes
                    // would still compile but would hand each value to the wrong slot.
                    stack.Push(ref animationState);
                    stack.Push(ref enable);

                    // The extern is passed as a method group, so Call decides when it runs,
                    // together with the frame base recorded before the pushes.
                    stack.Call(AnimationState_SetListener_Import, top);
                }
                finally
                {
                    // Resetting Top in finally discards this call's arguments and any result even
                    // if Call throws. For example, if Top was 64 on entry it is 64 again
                    // afterward, however far the two pushes advanced it. Without the reset every
                    // call would leave its frame behind and Top would only grow. Since each call
                    // restores only its own saved value, a wrapper invoked while another frame is
                    // live leaves the outer frame intact.
                    stack.Top = top;
                }
            }
        }

        /// <summary>
        /// The entry point bound here returns its result through the stack rather than through the
        /// extern's void return type.
        /// </summary>
        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetAnimation_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetAnimation_Import();

        /// <summary>
        /// Pushes the animation state, the unsigned track index, the animation name and the loop
        /// flag, in that order, then pops a long. That long has the same raw form the TrackEntry_
        /// wrappers below take as trackEntryPtr, so a caller can pass the result straight into
        /// them.
        /// </summary>
        [CppManual]
        public static long AnimationState_SetAnimation(NativePtr animationState, uint trackIndex, UTF8String animationName, bool loop)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);
                    // The UTF8String goes through the Push overload that takes the value without
                    // ref, unlike the value-type arguments around it; it still counts as the third
                    // argument in the frame.
                    stack.Push(animationName);
                    stack.Push(ref loop);

                    stack.Call(AnimationState_SetAnimation_Import, top);

                    long returnValue = 0;
                    // Pop runs only after Call has returned; the initial zero is replaced by
                    // whatever Pop yields, and if Pop throws nothing is returned while finally
                    // still restores Top.
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }
        /// <summary>
        /// The extern's entry point differs from SetAnimation's, but its stack frame has one more
        /// trailing argument.
        /// </summary>
        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_AddAnimation_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_AddAnimation_Import();

        /// <summary>
        /// Same frame as AnimationState_SetAnimation with a float delay pushed last. For example, a
        /// call with (state, 1, "run", true, 0.5f) pushes state, 1u, "run", true and 0.5f in
        /// exactly that sequence and then pops a long in the track-entry form. Moving delay ahead
        /// of loop would change the layout the native side receives.
        /// </summary>
        [CppManual]
        public static long AnimationState_AddAnimation(NativePtr animationState, uint trackIndex, UTF8String animationName, bool loop, float delay)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);
                    stack.Push(animationName);
                    stack.Push(ref loop);
                    stack.Push(ref delay);

                    stack.Call(AnimationState_AddAnimation_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_GetCurrent_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_GetCurrent_Import();

        /// <summary>
        /// Pushes the state and an unsigned track index and pops a long in the track-entry form.
        /// The index is forwarded as given with no range check in this wrapper, so bounds handling
        /// rests with the native side.
        /// </summary>
        [CppManual]
        public static long AnimationState_GetCurrent(NativePtr animationState, uint trackIndex)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);

                    // The call happens after both arguments are on the stack; nothing is pushed
                    // after Call, so the result Pop reads comes from the native function.
                    stack.Call(AnimationState_GetCurrent_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_Update_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_Update_Import();

        /// <summary>
        /// Pushes the state and a float deltaTime and reads nothing back. The value arrives at the
        /// native side exactly as passed; any scaling or clamping happens beyond this wrapper.
        /// </summary>
        [CppManual]
        public static void AnimationState_Update(NativePtr animationState, float deltaTime)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref deltaTime);

                    stack.Call(AnimationState_Update_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_Apply_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_Apply_Import();

        /// <summary>
        /// Takes two NativePtr values, pushing the animation state before the skeleton. Both share
        /// the same C# type, so exchanging them at a call site compiles without complaint and only
        /// the push order tells the native side which is which.
        /// </summary>
        [CppManual]
        public static void AnimationState_Apply(NativePtr animationState, NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref skeleton);

                    stack.Call(AnimationState_Apply_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_ClearTrack_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_ClearTrack_Import();

        /// <summary>
        /// Pushes the state then the unsigned track index and expects no result, so the frame is
        /// discarded in finally without any Pop.
        /// </summary>
        [CppManual]
        public static void AnimationState_ClearTrack(NativePtr animationState, uint trackIndex)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);

                    stack.Call(AnimationState_ClearTrack_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_ClearTracks_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_ClearTracks_Import();

        /// <summary>
        /// Only the state is pushed, so the frame holds a single NativePtr and nothing is popped
        /// afterward.
        /// </summary>
        [CppManual]
        public static void AnimationState_ClearTracks(NativePtr animationState)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);

                    stack.Call(AnimationState_ClearTracks_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetEmptyAnimation_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetEmptyAnimation_Import();

        /// <summary>
        /// Pushes the state, the unsigned track index and the float mixDuration, then pops a long
        /// in the same raw track-entry form that AnimationState_SetAnimation returns.
        /// </summary>
        [CppManual]
        public static long AnimationState_SetEmptyAnimation(NativePtr animationState, uint trackIndex, float mixDuration)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);
                    stack.Push(ref mixDuration);

                    stack.Call(AnimationState_SetEmptyAnimation_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_AddEmptyAnimation_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_AddEmptyAnimation_Import();

        /// <summary>
        /// Extends the SetEmptyAnimation frame with a float delay pushed after mixDuration. Both
        /// trailing arguments are float, so swapping them at a call site is not caught by the
        /// compiler and the push order alone fixes their meaning. Returns a long in the track-entry
        /// form.
        /// </summary>
        [CppManual]
        public static long AnimationState_AddEmptyAnimation(NativePtr animationState, uint trackIndex, float mixDuration, float delay)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref trackIndex);
                    stack.Push(ref mixDuration);
                    stack.Push(ref delay);

                    stack.Call(AnimationState_AddEmptyAnimation_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_GetTimeScale_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_GetTimeScale_Import();

        /// <summary>
        /// Pushes only the state and pops a float; paired with AnimationState_SetTimeScale, which
        /// pushes the state followed by the new float.
        /// </summary>
        [CppManual]
        public static float AnimationState_GetTimeScale(NativePtr animationState)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);

                    stack.Call(AnimationState_GetTimeScale_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetTimeScale_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetTimeScale_Import();

        /// <summary>
        /// Pushes the state, then the float timeScale, and reads nothing back; no validation of the
        /// value happens before it is pushed.
        /// </summary>
        [CppManual]
        public static void AnimationState_SetTimeScale(NativePtr animationState, float timeScale)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref timeScale);

                    stack.Call(AnimationState_SetTimeScale_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_GetDefaultMix_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_GetDefaultMix_Import();

        /// <summary>
        /// Pushes the state and pops a float; the zero the local starts with is replaced by
        /// whatever Pop returns.
        /// </summary>
        [CppManual]
        public static float AnimationState_GetDefaultMix(NativePtr animationState)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);

                    stack.Call(AnimationState_GetDefaultMix_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetDefaultMix_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetDefaultMix_Import();

        /// <summary>
        /// Pushes the state and then the float defaultMix; paired with AnimationState_GetDefaultMix
        /// for reading the value back.
        /// </summary>
        [CppManual]
        public static void AnimationState_SetDefaultMix(NativePtr animationState, float defaultMix)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(ref defaultMix);

                    stack.Call(AnimationState_SetDefaultMix_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_SetMixByName_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_SetMixByName_Import();

        /// <summary>
        /// Pushes two UTF8String names, fromName before toName, then the float duration. Both names
        /// go through the non-ref Push overload; passing them in the other order still compiles but
        /// sends the names to the native side reversed.
        /// </summary>
        [CppManual]
        public static void AnimationState_SetMixByName(NativePtr animationState, UTF8String fromName, UTF8String toName, float duration)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(fromName);
                    stack.Push(toName);
                    stack.Push(ref duration);

                    stack.Call(AnimationState_SetMixByName_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_GetMixByName_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_GetMixByName_Import();

        /// <summary>
        /// Same name order as AnimationState_SetMixByName without the duration, and pops a float
        /// instead of returning nothing.
        /// </summary>
        [CppManual]
        public static float AnimationState_GetMixByName(NativePtr animationState, UTF8String fromName, UTF8String toName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);
                    stack.Push(fromName);
                    stack.Push(toName);

                    stack.Call(AnimationState_GetMixByName_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "AnimationState_ClearMixData_Import")]
        [WasmImportLinkage]
        static extern void AnimationState_ClearMixData_Import();

        /// <summary>
        /// Pushes only the state; with no result to read, the frame is released as soon as Call
        /// returns or throws.
        /// </summary>
        [CppManual]
        public static void AnimationState_ClearMixData(NativePtr animationState)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref animationState);

                    stack.Call(AnimationState_ClearMixData_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetLoop_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetLoop_Import();

        /// <summary>
        /// Track-entry wrappers take a raw long instead of NativePtr. The value is pushed as
        /// passed, such as a result of AnimationState_SetAnimation or AnimationState_GetCurrent,
        /// with no check for zero in this wrapper. Pops a bool.
        /// </summary>
        [CppManual]
        public static bool TrackEntry_GetLoop(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);

                    stack.Call(TrackEntry_GetLoop_Import, top);

                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetLoop_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetLoop_Import();

        /// <summary>
        /// Pushes the track-entry long and then the bool loop flag; paired with TrackEntry_GetLoop.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetLoop(long trackEntryPtr, bool loop)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref loop);

                    stack.Call(TrackEntry_SetLoop_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetTimeScale_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetTimeScale_Import();

        /// <summary>
        /// Pushes only the track-entry long and pops a float. This is the per-entry counterpart of
        /// AnimationState_GetTimeScale, which takes a NativePtr state instead.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetTimeScale(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetTimeScale_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetTimeScale_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetTimeScale_Import();

        /// <summary>
        /// Pushes the track-entry long followed by the float timeScale; the long always comes first
        /// in these setters, so the native side sees the handle before the value.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetTimeScale(long trackEntryPtr, float timeScale)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref timeScale);
                    stack.Call(TrackEntry_SetTimeScale_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAlpha_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAlpha_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float alpha.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAlpha(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAlpha_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetAlpha_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetAlpha_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float alpha; the value is forwarded without
        /// clamping.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetAlpha(long trackEntryPtr, float alpha)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref alpha);
                    stack.Call(TrackEntry_SetAlpha_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetMixDuration_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetMixDuration_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float; for entries created by
        /// AnimationState_SetEmptyAnimation or AnimationState_AddEmptyAnimation this is the same
        /// accessor used for any other entry.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetMixDuration(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetMixDuration_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetMixDuration_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetMixDuration_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float mixDuration, and reads nothing back.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetMixDuration(long trackEntryPtr, float mixDuration)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref mixDuration);
                    stack.Call(TrackEntry_SetMixDuration_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetMixTime_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetMixTime_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float mix time.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetMixTime(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetMixTime_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetMixTime_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetMixTime_Import();

        /// <summary>
        /// Pushes the track-entry long and then the float mixTime; paired with
        /// TrackEntry_GetMixTime.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetMixTime(long trackEntryPtr, float mixTime)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref mixTime);
                    stack.Call(TrackEntry_SetMixTime_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetTrackTime_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetTrackTime_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float track time.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetTrackTime(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetTrackTime_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetTrackTime_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetTrackTime_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float time; the parameter is named time here while
        /// its getter is TrackEntry_GetTrackTime.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetTrackTime(long trackEntryPtr, float time)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref time);
                    stack.Call(TrackEntry_SetTrackTime_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetTrackEnd_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetTrackEnd_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float track end.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetTrackEnd(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetTrackEnd_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetTrackEnd_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetTrackEnd_Import();

        /// <summary>
        /// Pushes the track-entry long and the float trackEnd, in that order, with nothing read
        /// back.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetTrackEnd(long trackEntryPtr, float trackEnd)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref trackEnd);
                    stack.Call(TrackEntry_SetTrackEnd_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAnimationStart_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAnimationStart_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float animation start.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAnimationStart(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAnimationStart_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetAnimationStart_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetAnimationStart_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float animationStart. No ordering against
        /// TrackEntry_SetAnimationEnd is enforced here; each setter forwards its value
        /// independently.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetAnimationStart(long trackEntryPtr, float animationStart)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref animationStart);
                    stack.Call(TrackEntry_SetAnimationStart_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAnimationEnd_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAnimationEnd_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float animation end.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAnimationEnd(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAnimationEnd_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetAnimationEnd_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetAnimationEnd_Import();

        /// <summary>
        /// Pushes the track-entry long and then the float animationEnd; paired with
        /// TrackEntry_GetAnimationEnd.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetAnimationEnd(long trackEntryPtr, float animationEnd)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref animationEnd);
                    stack.Call(TrackEntry_SetAnimationEnd_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAnimationLast_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAnimationLast_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAnimationLast(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAnimationLast_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetAnimationLast_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetAnimationLast_Import();

        /// <summary>
        /// Pushes the track-entry long followed by the float animationLast, with no result read.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetAnimationLast(long trackEntryPtr, float animationLast)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref animationLast);
                    stack.Call(TrackEntry_SetAnimationLast_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAnimationTime_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAnimationTime_Import();

        /// <summary>
        /// Read-only accessor: pushes the track-entry long and pops a float, and there is no setter
        /// with this base name in the class.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAnimationTime(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAnimationTime_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetDelay_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetDelay_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float delay, the per-entry value that
        /// AnimationState_AddAnimation and AnimationState_AddEmptyAnimation also take as their last
        /// argument.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetDelay(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetDelay_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetDelay_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetDelay_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float delay; the value is forwarded as given,
        /// negative or not.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetDelay(long trackEntryPtr, float delay)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref delay);
                    stack.Call(TrackEntry_SetDelay_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetHoldPrevious_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetHoldPrevious_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a bool.
        /// </summary>
        [CppManual]
        public static bool TrackEntry_GetHoldPrevious(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetHoldPrevious_Import, top);
                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetHoldPrevious_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetHoldPrevious_Import();

        /// <summary>
        /// Pushes the track-entry long and the bool holdPrevious, in that order; paired with
        /// TrackEntry_GetHoldPrevious.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetHoldPrevious(long trackEntryPtr, bool holdPrevious)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref holdPrevious);
                    stack.Call(TrackEntry_SetHoldPrevious_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }



        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetReverse_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetReverse_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a bool reverse flag.
        /// </summary>
        [CppManual]
        public static bool TrackEntry_GetReverse(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetReverse_Import, top);
                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetReverse_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetReverse_Import();

        /// <summary>
        /// Pushes the track-entry long, then the bool reverse, with nothing read back.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetReverse(long trackEntryPtr, bool reverse)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref reverse);
                    stack.Call(TrackEntry_SetReverse_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetShortestRotation_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetShortestRotation_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a bool.
        /// </summary>
        [CppManual]
        public static bool TrackEntry_GetShortestRotation(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetShortestRotation_Import, top);
                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetShortestRotation_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetShortestRotation_Import();

        /// <summary>
        /// Pushes the track-entry long followed by the bool shortestRotation; paired with
        /// TrackEntry_GetShortestRotation.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetShortestRotation(long trackEntryPtr, bool shortestRotation)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref shortestRotation);
                    stack.Call(TrackEntry_SetShortestRotation_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetEventThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetEventThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float event threshold.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetEventThreshold(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetEventThreshold_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetEventThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetEventThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float eventThreshold; no range check is made
        /// before the push.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetEventThreshold(long trackEntryPtr, float eventThreshold)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref eventThreshold);
                    stack.Call(TrackEntry_SetEventThreshold_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetMixAttachmentThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetMixAttachmentThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float; the three threshold getters here share
        /// this one-argument frame and differ only in the bound entry point.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetMixAttachmentThreshold(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetMixAttachmentThreshold_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetMixAttachmentThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetMixAttachmentThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long and the float threshold. The parameter name threshold is
        /// shared with the other two threshold setters, so only the method name selects which value
        /// changes.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetMixAttachmentThreshold(long trackEntryPtr, float threshold)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref threshold);
                    stack.Call(TrackEntry_SetMixAttachmentThreshold_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAlphaAttachmentThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAlphaAttachmentThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float threshold through the same frame shape as
        /// the other threshold getters.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetAlphaAttachmentThreshold(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAlphaAttachmentThreshold_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetAlphaAttachmentThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetAlphaAttachmentThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long, then the float threshold, and returns nothing.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetAlphaAttachmentThreshold(long trackEntryPtr, float threshold)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref threshold);
                    stack.Call(TrackEntry_SetAlphaAttachmentThreshold_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetMixDrawOrderThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetMixDrawOrderThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float threshold.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetMixDrawOrderThreshold(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetMixDrawOrderThreshold_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetMixDrawOrderThreshold_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetMixDrawOrderThreshold_Import();

        /// <summary>
        /// Pushes the track-entry long followed by the float threshold; paired with
        /// TrackEntry_GetMixDrawOrderThreshold.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetMixDrawOrderThreshold(long trackEntryPtr, float threshold)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref threshold);
                    stack.Call(TrackEntry_SetMixDrawOrderThreshold_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetTrackComplete_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetTrackComplete_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a float, whereas TrackEntry_IsComplete pops a bool
        /// from the same one-argument frame.
        /// </summary>
        [CppManual]
        public static float TrackEntry_GetTrackComplete(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetTrackComplete_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_IsComplete_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_IsComplete_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a bool; read-only, with no setter of this base name
        /// in the class.
        /// </summary>
        [CppManual]
        public static bool TrackEntry_IsComplete(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_IsComplete_Import, top);
                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetTrackIndex_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetTrackIndex_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a uint, the same unsigned type the AnimationState_
        /// wrappers take as trackIndex, so the result can be passed back to them without
        /// conversion.
        /// </summary>
        [CppManual]
        public static uint TrackEntry_GetTrackIndex(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetTrackIndex_Import, top);
                    uint returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetAnimationName_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetAnimationName_Import();

        /// <summary>
        /// Pushes the track-entry long and pops a UTF8String through Pop's string overload; the
        /// local starts at its default value and is replaced by Pop.
        /// </summary>
        [CppManual]
        public static UTF8String TrackEntry_GetAnimationName(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetAnimationName_Import, top);
                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetNext_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetNext_Import();

        /// <summary>
        /// Pushes the track-entry long and pops another long in the same raw form, so the result
        /// can be passed back into this or any other TrackEntry_ wrapper to walk from one entry to
        /// the next. No zero check is made on the returned value.
        /// </summary>
        [CppManual]
        public static long TrackEntry_GetNext(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetNext_Import, top);
                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_GetPrevious_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_GetPrevious_Import();

        /// <summary>
        /// Counterpart of TrackEntry_GetNext: pushes the track-entry long and pops a long of the
        /// same form, which callers can chain into further TrackEntry_ calls.
        /// </summary>
        [CppManual]
        public static long TrackEntry_GetPrevious(long trackEntryPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Call(TrackEntry_GetPrevious_Import, top);
                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "TrackEntry_SetMixBlend_Import")]
        [WasmImportLinkage]
        static extern void TrackEntry_SetMixBlend_Import();

        /// <summary>
        /// Pushes the track-entry long and the int mixBlend unchanged; the meaning of each int
        /// value is defined by the native side, and no getter with this base name exists in the
        /// class.
        /// </summary>
        [CppManual]
        public static void TrackEntry_SetMixBlend(long trackEntryPtr, int mixBlend)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref trackEntryPtr);
                    stack.Push(ref mixBlend);
                    stack.Call(TrackEntry_SetMixBlend_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }



        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetName_Import")]
        [WasmImportLinkage]
        static extern void Event_GetName_Import();

        /// <summary>
        /// Event wrappers take a raw long per event and push it with no zero check. This one pops a
        /// UTF8String name.
        /// </summary>
        [CppManual]
        public static UTF8String Event_GetName(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetName_Import, top);
                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetAudioPath_Import")]
        [WasmImportLinkage]
        static extern void Event_GetAudioPath_Import();

        /// <summary>
        /// Pushes the event long and pops a UTF8String through the same frame shape as
        /// Event_GetName; only the bound entry point differs.
        /// </summary>
        [CppManual]
        public static UTF8String Event_GetAudioPath(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetAudioPath_Import, top);
                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetEventPtr_Import")]
        [WasmImportLinkage]
        static extern void Event_GetEventPtr_Import();

        /// <summary>
        /// Takes an event long and pops another long; the returned value is not interpreted here
        /// and is handed back as is.
        /// </summary>
        [CppManual]
        public static long Event_GetEventPtr(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetEventPtr_Import, top);
                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetIntValue_Import")]
        [WasmImportLinkage]
        static extern void Event_GetIntValue_Import();

        /// <summary>
        /// Pushes the event long and pops an int.
        /// </summary>
        [CppManual]
        public static int Event_GetIntValue(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetIntValue_Import, top);
                    int returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_SetIntValue_Import")]
        [WasmImportLinkage]
        static extern void Event_SetIntValue_Import();

        /// <summary>
        /// Pushes the event long, then the int value; paired with Event_GetIntValue.
        /// </summary>
        [CppManual]
        public static void Event_SetIntValue(long eventPtr, int value)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Push(ref value);
                    stack.Call(Event_SetIntValue_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetFloatValue_Import")]
        [WasmImportLinkage]
        static extern void Event_GetFloatValue_Import();

        /// <summary>
        /// Pushes the event long and pops a float.
        /// </summary>
        [CppManual]
        public static float Event_GetFloatValue(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetFloatValue_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_SetFloatValue_Import")]
        [WasmImportLinkage]
        static extern void Event_SetFloatValue_Import();

        /// <summary>
        /// Pushes the event long followed by the float value, with no result read.
        /// </summary>
        [CppManual]
        public static void Event_SetFloatValue(long eventPtr, float value)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Push(ref value);
                    stack.Call(Event_SetFloatValue_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetStringValue_Import")]
        [WasmImportLinkage]
        static extern void Event_GetStringValue_Import();

        /// <summary>
        /// Pushes the event long and pops a UTF8String value.
        /// </summary>
        [CppManual]
        public static UTF8String Event_GetStringValue(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetStringValue_Import, top);
                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_SetStringValue_Import")]
        [WasmImportLinkage]
        static extern void Event_SetStringValue_Import();

        /// <summary>
        /// Pushes the event long by ref and then the UTF8String through the non-ref overload; the
        /// order is handle first, string second.
        /// </summary>
        [CppManual]
        public static void Event_SetStringValue(long eventPtr, UTF8String value)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Push(value);
                    stack.Call(Event_SetStringValue_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }


        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetVolume_Import")]
        [WasmImportLinkage]
        static extern void Event_GetVolume_Import();

        /// <summary>
        /// Pushes the event long and pops a float volume.
        /// </summary>
        [CppManual]
        public static float Event_GetVolume(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetVolume_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_SetVolume_Import")]
        [WasmImportLinkage]
        static extern void Event_SetVolume_Import();

        /// <summary>
        /// Pushes the event long and the float volume; no range is enforced before the push.
        /// </summary>
        [CppManual]
        public static void Event_SetVolume(long eventPtr, float volume)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Push(ref volume);
                    stack.Call(Event_SetVolume_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_GetBalance_Import")]
        [WasmImportLinkage]
        static extern void Event_GetBalance_Import();

        /// <summary>
        /// Pushes the event long and pops a float balance.
        /// </summary>
        [CppManual]
        public static float Event_GetBalance(long eventPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Call(Event_GetBalance_Import, top);
                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Event_SetBalance_Import")]
        [WasmImportLinkage]
        static extern void Event_SetBalance_Import();

        /// <summary>
        /// Pushes the event long followed by the float balance; paired with Event_GetBalance.
        /// </summary>
        [CppManual]
        public static void Event_SetBalance(long eventPtr, float balance)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref eventPtr);
                    stack.Push(ref balance);
                    stack.Call(Event_SetBalance_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }



        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_FindBone_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_FindBone_Import();

        /// <summary>
        /// Skeleton wrappers go back to NativePtr for the skeleton itself. This one pushes the
        /// skeleton and the UTF8String boneName, then pops a long in the raw form every Bone_
        /// wrapper takes as bonePtr.
        /// </summary>
        [CppManual]
        public static long Skeleton_FindBone(NativePtr skeleton, UTF8String boneName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(boneName);

                    stack.Call(Skeleton_FindBone_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_FindSlot_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_FindSlot_Import();

        /// <summary>
        /// Pushes the skeleton and the UTF8String slotName and pops a long in the raw form the
        /// Slot_ wrappers take as slotPtr. A name that matches nothing yields whatever value the
        /// native side places there; the wrapper does not check it.
        /// </summary>
        [CppManual]
        public static long Skeleton_FindSlot(NativePtr skeleton, UTF8String slotName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(slotName);

                    stack.Call(Skeleton_FindSlot_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetAttachment_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetAttachment_Import();

        /// <summary>
        /// Pushes the skeleton, then slotName, then attachmentName; both names are UTF8String, so
        /// swapping them at a call site compiles and only the push order distinguishes them.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetAttachment(NativePtr skeleton, UTF8String slotName, UTF8String attachmentName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(slotName);
                    stack.Push(attachmentName);

                    stack.Call(Skeleton_SetAttachment_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetAttachmentName_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetAttachmentName_Import();

        /// <summary>
        /// Pushes the skeleton and a slot name and pops a UTF8String; Slot_GetAttachmentName
        /// reaches the same kind of value from a slot long instead of a name.
        /// </summary>
        [CppManual]
        public static UTF8String Skeleton_GetAttachmentName(NativePtr skeleton, UTF8String slotName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(slotName);

                    stack.Call(Skeleton_GetAttachmentName_Import, top);

                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetSkin_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetSkin_Import();

        /// <summary>
        /// Pushes the skeleton and the UTF8String skinName and reads nothing back;
        /// Skeleton_GetSkinNames lists names that can be passed here.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetSkin(NativePtr skeleton, UTF8String skinName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(skinName);

                    stack.Call(Skeleton_SetSkin_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetCurrentSkinName_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetCurrentSkinName_Import();

        /// <summary>
        /// Pushes only the skeleton and pops a UTF8String.
        /// </summary>
        [CppManual]
        public static UTF8String Skeleton_GetCurrentSkinName(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetCurrentSkinName_Import, top);

                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetToSetupPose_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetToSetupPose_Import();

        /// <summary>
        /// Pushes only the skeleton; Bone_SetToSetupPose and Slot_SetToSetupPose do the same for a
        /// single bone or slot long.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetToSetupPose(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_SetToSetupPose_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetX_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetX_Import();

        /// <summary>
        /// Pushes the skeleton and pops a float x.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetX(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetX_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetX_Import();

        /// <summary>
        /// Pushes the skeleton, then the float x; paired with Skeleton_GetX.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetX(NativePtr skeleton, float x)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref x);

                    stack.Call(Skeleton_SetX_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetY_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetY_Import();

        /// <summary>
        /// Pushes the skeleton and pops a float y.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetY(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetY_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetY_Import();

        /// <summary>
        /// Pushes the skeleton followed by the float y, with no result read.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetY(NativePtr skeleton, float y)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref y);

                    stack.Call(Skeleton_SetY_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetScaleX_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetScaleX_Import();

        /// <summary>
        /// Pushes the skeleton and pops a float.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetScaleX(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetScaleX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetScaleX_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetScaleX_Import();

        /// <summary>
        /// Pushes the skeleton and the float scaleX; the value is forwarded as is, including zero
        /// or negative.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetScaleX(NativePtr skeleton, float scaleX)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref scaleX);

                    stack.Call(Skeleton_SetScaleX_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetScaleY_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetScaleY_Import();

        /// <summary>
        /// Pushes the skeleton and pops a float.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetScaleY(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetScaleY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetScaleY_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetScaleY_Import();

        /// <summary>
        /// Pushes the skeleton and then the float scaleY; paired with Skeleton_GetScaleY.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetScaleY(NativePtr skeleton, float scaleY)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref scaleY);

                    stack.Call(Skeleton_SetScaleY_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetTime_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetTime_Import();

        /// <summary>
        /// Pushes the skeleton and pops a float time.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetTime(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetTime_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_SetTime_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_SetTime_Import();

        /// <summary>
        /// Pushes the skeleton followed by the float time and reads nothing back.
        /// </summary>
        [CppManual]
        public static void Skeleton_SetTime(NativePtr skeleton, float time)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref time);

                    stack.Call(Skeleton_SetTime_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_Update_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_Update_Import();

        /// <summary>
        /// Pushes the skeleton and the float delta. It is a separate entry point from
        /// AnimationState_Update, which takes an animation state NativePtr instead of a skeleton.
        /// </summary>
        [CppManual]
        public static void Skeleton_Update(NativePtr skeleton, float delta)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(ref delta);

                    stack.Call(Skeleton_Update_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetBounds_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetBounds_Import();

        /// <summary>
        /// Pushes the skeleton and pops a Rect through Pop's generic overload. The layout Pop reads
        /// has to match the Rect type imported here; a mismatch would garble the fields rather than
        /// fail.
        /// </summary>
        [CppManual]
        public static Rect Skeleton_GetBounds(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetBounds_Import, top);

                    Rect returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetAnimationNames_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetAnimationNames_Import();

        /// <summary>
        /// Pushes the skeleton and pops a UTF8String array; how the element count is carried on the
        /// stack is up to Pop's array overload. Each element is a name that
        /// AnimationState_SetAnimation or Skeleton_GetAnimationDuration can take.
        /// </summary>
        [CppManual]
        public static UTF8String[] Skeleton_GetAnimationNames(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetAnimationNames_Import, top);

                    UTF8String[] returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetSkinNames_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetSkinNames_Import();

        /// <summary>
        /// Same frame as Skeleton_GetAnimationNames but bound to a different entry point; its
        /// elements are names in the form Skeleton_SetSkin takes.
        /// </summary>
        [CppManual]
        public static UTF8String[] Skeleton_GetSkinNames(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetSkinNames_Import, top);

                    UTF8String[] returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetAnimationDuration_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetAnimationDuration_Import();

        /// <summary>
        /// Pushes the skeleton and the UTF8String animationName and pops a float duration.
        /// </summary>
        [CppManual]
        public static float Skeleton_GetAnimationDuration(NativePtr skeleton, UTF8String animationName)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);
                    stack.Push(animationName);

                    stack.Call(Skeleton_GetAnimationDuration_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetBonesCount_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetBonesCount_Import();

        /// <summary>
        /// Pushes the skeleton and pops an int count. The count is not tied to any handle list on
        /// this side; bone handles come from Skeleton_FindBone by name.
        /// </summary>
        [CppManual]
        public static int Skeleton_GetBonesCount(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetBonesCount_Import, top);

                    int returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Skeleton_GetSlotsCount_Import")]
        [WasmImportLinkage]
        static extern void Skeleton_GetSlotsCount_Import();

        /// <summary>
        /// Pushes the skeleton and pops an int count; slot handles come from Skeleton_FindSlot
        /// rather than from this value.
        /// </summary>
        [CppManual]
        public static int Skeleton_GetSlotsCount(NativePtr skeleton)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref skeleton);

                    stack.Call(Skeleton_GetSlotsCount_Import, top);

                    int returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetX_Import();

        /// <summary>
        /// Bone wrappers take the raw long produced by Skeleton_FindBone, Slot_GetBone or
        /// Bone_GetParent and push it with no zero check. This one pops a float x.
        /// </summary>
        [CppManual]
        public static float Bone_GetX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetX_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetX_Import();

        /// <summary>
        /// Pushes the bone long, then the float x; paired with Bone_GetX.
        /// </summary>
        [CppManual]
        public static void Bone_SetX(long bonePtr, float x)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref x);

                    stack.Call(Bone_SetX_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float y.
        /// </summary>
        [CppManual]
        public static float Bone_GetY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetY_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetY_Import();

        /// <summary>
        /// Pushes the bone long followed by the float y, with nothing read back.
        /// </summary>
        [CppManual]
        public static void Bone_SetY(long bonePtr, float y)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref y);

                    stack.Call(Bone_SetY_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetRotation_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetRotation_Import();

        /// <summary>
        /// Pushes the bone long and pops a float rotation; the unit is whatever the native side
        /// uses and is not converted here.
        /// </summary>
        [CppManual]
        public static float Bone_GetRotation(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetRotation_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetRotation_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetRotation_Import();

        /// <summary>
        /// Pushes the bone long and the float rotation, forwarded without conversion or wrapping.
        /// </summary>
        [CppManual]
        public static void Bone_SetRotation(long bonePtr, float rotation)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref rotation);

                    stack.Call(Bone_SetRotation_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetScaleX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetScaleX_Import();

        /// <summary>
        /// Pushes the bone long and pops a float.
        /// </summary>
        [CppManual]
        public static float Bone_GetScaleX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetScaleX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetScaleX_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetScaleX_Import();

        /// <summary>
        /// Pushes the bone long, then the float scaleX; paired with Bone_GetScaleX.
        /// </summary>
        [CppManual]
        public static void Bone_SetScaleX(long bonePtr, float scaleX)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref scaleX);

                    stack.Call(Bone_SetScaleX_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetScaleY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetScaleY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float.
        /// </summary>
        [CppManual]
        public static float Bone_GetScaleY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetScaleY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetScaleY_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetScaleY_Import();

        /// <summary>
        /// Pushes the bone long followed by the float scaleY and returns nothing.
        /// </summary>
        [CppManual]
        public static void Bone_SetScaleY(long bonePtr, float scaleY)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref scaleY);

                    stack.Call(Bone_SetScaleY_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetShearX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetShearX_Import();

        /// <summary>
        /// Pushes the bone long and pops a float shearX.
        /// </summary>
        [CppManual]
        public static float Bone_GetShearX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetShearX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetShearX_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetShearX_Import();

        /// <summary>
        /// Pushes the bone long and the float shearX; paired with Bone_GetShearX.
        /// </summary>
        [CppManual]
        public static void Bone_SetShearX(long bonePtr, float shearX)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref shearX);

                    stack.Call(Bone_SetShearX_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetShearY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetShearY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float shearY.
        /// </summary>
        [CppManual]
        public static float Bone_GetShearY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetShearY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetShearY_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetShearY_Import();

        /// <summary>
        /// Pushes the bone long, then the float shearY, and reads nothing back.
        /// </summary>
        [CppManual]
        public static void Bone_SetShearY(long bonePtr, float shearY)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref shearY);

                    stack.Call(Bone_SetShearY_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldX_Import();

        /// <summary>
        /// Read-only: pushes the bone long and pops a float. None of the world accessors has a
        /// setter of the same base name here; values are changed through the local setters above.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float world y, through the same frame as Bone_GetWorldX.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldRotationX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldRotationX_Import();

        /// <summary>
        /// Pushes the bone long and pops a float.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldRotationX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldRotationX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldRotationY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldRotationY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float, sharing the frame shape of
        /// Bone_GetWorldRotationX.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldRotationY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldRotationY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldScaleX_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldScaleX_Import();

        /// <summary>
        /// Pushes the bone long and pops a float world scale x.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldScaleX(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldScaleX_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetWorldScaleY_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetWorldScaleY_Import();

        /// <summary>
        /// Pushes the bone long and pops a float world scale y.
        /// </summary>
        [CppManual]
        public static float Bone_GetWorldScaleY(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetWorldScaleY_Import, top);

                    float returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_LocalToWorld_Import")]
        [WasmImportLinkage]
        static extern void Bone_LocalToWorld_Import();

        /// <summary>
        /// Pushes the bone long and then a Vector2 by ref, and pops a Vector2. Argument and result
        /// pass through the stack by the same generic mechanism as the floats, so the two-component
        /// layout has to agree with the native side.
        /// </summary>
        [CppManual]
        public static Vector2 Bone_LocalToWorld(long bonePtr, Vector2 local)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref local);

                    stack.Call(Bone_LocalToWorld_Import, top);

                    Vector2 returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_WorldToLocal_Import")]
        [WasmImportLinkage]
        static extern void Bone_WorldToLocal_Import();

        /// <summary>
        /// Inverse direction of Bone_LocalToWorld with the same frame shape: bone long, then a
        /// Vector2 pushed by ref, then a Vector2 popped.
        /// </summary>
        [CppManual]
        public static Vector2 Bone_WorldToLocal(long bonePtr, Vector2 world)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref world);

                    stack.Call(Bone_WorldToLocal_Import, top);

                    Vector2 returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetParent_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetParent_Import();

        /// <summary>
        /// Pushes the bone long and pops another bone long, which can be passed back into this
        /// method to step upward; the wrapper does not test the result for zero before returning
        /// it.
        /// </summary>
        [CppManual]
        public static long Bone_GetParent(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetParent_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetName_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetName_Import();

        /// <summary>
        /// Pushes the bone long and pops a UTF8String; such a name is what Skeleton_FindBone takes
        /// to produce a bone long.
        /// </summary>
        [CppManual]
        public static UTF8String Bone_GetName(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetName_Import, top);

                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_GetActive_Import")]
        [WasmImportLinkage]
        static extern void Bone_GetActive_Import();

        /// <summary>
        /// Pushes the bone long and pops a bool.
        /// </summary>
        [CppManual]
        public static bool Bone_GetActive(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_GetActive_Import, top);

                    bool returnValue = false;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetActive_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetActive_Import();

        /// <summary>
        /// Pushes the bone long followed by the bool active; paired with Bone_GetActive.
        /// </summary>
        [CppManual]
        public static void Bone_SetActive(long bonePtr, bool active)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);
                    stack.Push(ref active);

                    stack.Call(Bone_SetActive_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Bone_SetToSetupPose_Import")]
        [WasmImportLinkage]
        static extern void Bone_SetToSetupPose_Import();

        /// <summary>
        /// Pushes only the bone long; the skeleton-wide counterpart is Skeleton_SetToSetupPose,
        /// which takes a NativePtr skeleton.
        /// </summary>
        [CppManual]
        public static void Bone_SetToSetupPose(long bonePtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref bonePtr);

                    stack.Call(Bone_SetToSetupPose_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_GetColor_Import")]
        [WasmImportLinkage]
        static extern void Slot_GetColor_Import();

        /// <summary>
        /// Slot wrappers take the raw long from Skeleton_FindSlot and push it with no zero check.
        /// This one pops a Color, whose layout has to match the imported Color type.
        /// </summary>
        [CppManual]
        public static Color Slot_GetColor(long slotPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);

                    stack.Call(Slot_GetColor_Import, top);

                    Color returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_SetColor_Import")]
        [WasmImportLinkage]
        static extern void Slot_SetColor_Import();

        /// <summary>
        /// Pushes the slot long, then the Color by ref, and reads nothing back; paired with
        /// Slot_GetColor.
        /// </summary>
        [CppManual]
        public static void Slot_SetColor(long slotPtr, Color color)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);
                    stack.Push(ref color);

                    stack.Call(Slot_SetColor_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_GetAttachmentName_Import")]
        [WasmImportLinkage]
        static extern void Slot_GetAttachmentName_Import();

        /// <summary>
        /// Pushes the slot long and pops a UTF8String; Skeleton_GetAttachmentName reaches the same
        /// kind of value by slot name instead.
        /// </summary>
        [CppManual]
        public static UTF8String Slot_GetAttachmentName(long slotPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);

                    stack.Call(Slot_GetAttachmentName_Import, top);

                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_GetBone_Import")]
        [WasmImportLinkage]
        static extern void Slot_GetBone_Import();

        /// <summary>
        /// Pushes the slot long and pops a long in the raw form the Bone_ wrappers take, so slot
        /// and bone accessors can be chained.
        /// </summary>
        [CppManual]
        public static long Slot_GetBone(long slotPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);

                    stack.Call(Slot_GetBone_Import, top);

                    long returnValue = 0;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_GetName_Import")]
        [WasmImportLinkage]
        static extern void Slot_GetName_Import();

        /// <summary>
        /// Pushes the slot long and pops a UTF8String name in the form Skeleton_FindSlot takes.
        /// </summary>
        [CppManual]
        public static UTF8String Slot_GetName(long slotPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);

                    stack.Call(Slot_GetName_Import, top);

                    UTF8String returnValue = default;
                    stack.Pop(out returnValue, top);
                    return returnValue;
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }

        [DllImport("BELRAVELImportSpine", EntryPoint = "Slot_SetToSetupPose_Import")]
        [WasmImportLinkage]
        static extern void Slot_SetToSetupPose_Import();

        /// <summary>
        /// Pushes only the slot long, with no result; the per-slot counterpart of
        /// Skeleton_SetToSetupPose.
        /// </summary>
        [CppManual]
        public static void Slot_SetToSetupPose(long slotPtr)
        {
            unsafe
            {
                var stack = UnmanagedMemoryStack.Instance;
                int top = stack.Top;
                try
                {
                    stack.Push(ref slotPtr);

                    stack.Call(Slot_SetToSetupPose_Import, top);
                }
                finally
                {
                    stack.Top = top;
                }
            }
        }
    }
}
