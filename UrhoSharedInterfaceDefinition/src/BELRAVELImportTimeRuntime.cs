/*
 * Exposes frame, timer, clock and sleep functions of the host module through the same shared
 * UnmanagedMemoryStack sequence as the string utilities: save Top, push any argument, run a
 * parameterless extern through Call, pop the result, and reset Top in finally. Most methods here
 * push nothing and only pop a result, while Time_SetTimerPeriod and Time_Sleep push a single uint
 * and pop nothing.
 */
using EngineCommon;
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The module name here equals the library name given in every DllImport of this class.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportTimeRuntime")]
    class BELRAVELImportTimeRuntime
    {
        /// <summary>
        /// No argument is pushed, so Call receives top while Top still equals it. The uint result
        /// is the only value Pop reads back.
        /// </summary>
        [CppManual]
        public static uint Time_GetFrameNumber ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetFrameNumber_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                // Runs whether Pop succeeds or throws, so the next wrapper on the shared stack
                // starts from the position this one found.
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Same sequence as Time_GetFrameNumber with a float result. The following getters differ
        /// only in extern and popped type: uint, float, double, ulong or UTF8String.
        /// </summary>
        [CppManual]
        public static float Time_GetTimeStep ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetTimeStep_Import, top);
                float ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static uint Time_GetTimerPeriod ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetTimerPeriod_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Unlike the getters, this method has no return value. milliseconds is pushed by ref and
        /// the import is called, but nothing is popped, and finally still discards the pushed
        /// argument.
        /// </summary>
        [CppManual]
        public static void Time_SetTimerPeriod (uint milliseconds)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                // The wrapper does no range check, so 0 or uint.MaxValue is pushed unchanged and
                // any handling of such values is left to the import.
                stack.Push(ref milliseconds);
                stack.Call(Time_SetTimerPeriod_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static float Time_GetElapsedTime ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetElapsedTime_Import, top);
                float ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static float Time_GetFramesPerSecond ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetFramesPerSecond_Import, top);
                float ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static uint Time_GetSystemTime ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetSystemTime_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static double Time_GetHiresSystemTime ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetHiresSystemTime_Import, top);
                double ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Returns a ulong from its own import, separate from the double returned by
        /// Time_GetHiresSystemTime above. The two go through different externs and different Pop
        /// result types.
        /// </summary>
        [CppManual]
        public static ulong Time_GetHiresSystemTime2 ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetHiresSystemTime2_Import, top);
                ulong ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Pops a 32-bit uint, while Time_GetTimeSinceEpochMs below pops a 64-bit ulong, each from
        /// its own import.
        /// </summary>
        [CppManual]
        public static uint Time_GetTimeSinceEpoch ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetTimeSinceEpoch_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static ulong Time_GetTimeSinceEpochMs ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetTimeSinceEpochMs_Import, top);
                ulong ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// This is the only time getter that pops a UTF8String instead of a number. It is read
        /// through Pop exactly like the numeric results.
        /// </summary>
        [CppManual]
        public static EngineCommon.UTF8String Time_GetTimeStamp ()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Call(Time_GetTimeStamp_Import, top);
                EngineCommon.UTF8String ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Like Time_SetTimerPeriod, pushes one uint and pops nothing. The wrapper returns as soon
        /// as Call returns and then resets Top.
        /// </summary>
        [CppManual]
        public static void Time_Sleep (uint milliseconds)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref milliseconds);
                stack.Call(Time_Sleep_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Each extern here is parameterless and void and is passed to stack.Call by exactly one
        /// wrapper above. The library name matches this class's WasmImport module, and each
        /// EntryPoint is the extern's own name.
        /// </summary>
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetFrameNumber_Import"), WasmImportLinkage]
        extern static void Time_GetFrameNumber_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetTimeStep_Import"), WasmImportLinkage]
        extern static void Time_GetTimeStep_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetTimerPeriod_Import"), WasmImportLinkage]
        extern static void Time_GetTimerPeriod_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_SetTimerPeriod_Import"), WasmImportLinkage]
        extern static void Time_SetTimerPeriod_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetElapsedTime_Import"), WasmImportLinkage]
        extern static void Time_GetElapsedTime_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetFramesPerSecond_Import"), WasmImportLinkage]
        extern static void Time_GetFramesPerSecond_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetSystemTime_Import"), WasmImportLinkage]
        extern static void Time_GetSystemTime_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetHiresSystemTime_Import"), WasmImportLinkage]
        extern static void Time_GetHiresSystemTime_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetHiresSystemTime2_Import"), WasmImportLinkage]
        extern static void Time_GetHiresSystemTime2_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetTimeSinceEpoch_Import"), WasmImportLinkage]
        extern static void Time_GetTimeSinceEpoch_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetTimeSinceEpochMs_Import"), WasmImportLinkage]
        extern static void Time_GetTimeSinceEpochMs_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_GetTimeStamp_Import"), WasmImportLinkage]
        extern static void Time_GetTimeStamp_Import ();
        [DllImport("BELRAVELImportTimeRuntime", EntryPoint = "Time_Sleep_Import"), WasmImportLinkage]
        extern static void Time_Sleep_Import ();
    }
}
