/*
 * Gives managed code access to a native video player through one public static wrapper for each of
 * the 26 native imports declared here. The imports take no parameters and return nothing. Every
 * wrapper therefore passes its arguments and receives its result through the single
 * UnmanagedMemoryStack instance. It records the current Top, pushes its arguments in declaration
 * order, and hands the import and the saved Top to Call. It then pops any result against that Top
 * and resets Top in a finally block. VideoPlayer_Create returns a handle annotated VideoPlayer*,
 * the same annotation every other wrapper takes as its first argument.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name given here is the same library name used by every DllImport below, so all 26
    /// imports are bound under one WebAssembly import module.
    /// </summary>
    [WasmImportAttribute(Module  = "BELRAVELImportVideoPlayer")]
    class BELRAVELImportVideoPlayer
    {
        /// <summary>
        /// Each import below is parameterless and void, so its real arguments and result exist only
        /// as what the matching wrapper pushes and pops. A change to a native signature has to be
        /// reflected in that wrapper's push and pop sequence, because nothing in these declarations
        /// would catch a mismatch.
        /// </summary>
        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_AsyncLoad_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_AsyncLoad_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Create_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Create_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetCurrentTime_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetCurrentTime_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetDuration_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetDuration_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetHeight_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetHeight_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetLoop_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetLoop_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetMuted_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetMuted_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetPlaybackRate_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetPlaybackRate_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetState_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetState_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetTexture_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetTexture_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetVolume_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetVolume_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_GetWidth_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_GetWidth_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_IsAsyncLoading_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_IsAsyncLoading_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_IsPlaying_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_IsPlaying_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_IsReady_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_IsReady_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Load_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Load_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_LoadSized_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_LoadSized_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Pause_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Pause_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Play_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Play_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Seek_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Seek_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_SetLoop_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_SetLoop_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_SetMuted_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_SetMuted_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_SetPlaybackRate_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_SetPlaybackRate_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_SetVolume_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_SetVolume_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Stop_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Stop_Import();

        [DllImport("BELRAVELImportVideoPlayer", EntryPoint = "VideoPlayer_Update_Import"), WasmImportLinkage]
        private static extern void VideoPlayer_Update_Import();

        /// <summary>
        /// Takes no arguments and returns the new player's handle as a NativePtr popped after the
        /// call. Nothing here tracks or releases the handle, so the caller holds it and passes it
        /// to the other wrappers.
        /// </summary>
        [CppManual]
        [return: CppType("VideoPlayer*")]
        public static NativePtr VideoPlayer_Create()
        {
            // Every wrapper uses this one shared instance, so the Top saved on the next line is
            // what marks where this call's frame begins.
            var stack = UnmanagedMemoryStack.Instance;
            // The saved value is used three times: as the frame start passed to Call, as the frame
            // start passed to Pop, and as the value restored in finally.
            var top = stack.Top;

            try
            {
                // Nothing is pushed first, so the frame handed to the import starts empty at top.
                stack.Call(VideoPlayer_Create_Import, top);

                NativePtr retval;
                // The saved top is passed to Pop as well as to Call, so the result is read from
                // the same frame the call was given.
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                // Resetting Top in finally removes the pushed arguments and the result even if
                // Call or Pop throws. Without it, each call would leave its frame on the shared
                // stack and shift where later wrappers start.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the path, calls the import, and returns the bool it pops. Any
        /// meaning of true or false is decided on the native side.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_Load([CppType("VideoPlayer*")] NativePtr player, UTF8String resourcePath)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                // The push order sets the argument layout the import receives: handle first, then
                // path. Swapping these two lines would put the path where the handle is expected.
                stack.Push(player);
                stack.Push(resourcePath);

                stack.Call(VideoPlayer_Load_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Works like VideoPlayer_Load but pushes two ints after the path, width before height. For
        /// example, width 1280 and height 720 are pushed as 1280 then 720.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_LoadSized([CppType("VideoPlayer*")] NativePtr player, UTF8String resourcePath, int width, int height)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(resourcePath);
                // No range check is done here, so zero or negative sizes reach the import
                // unchanged.
                stack.Push(width);
                stack.Push(height);

                stack.Call(VideoPlayer_LoadSized_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Takes the same four arguments in the same order as VideoPlayer_LoadSized and differs
        /// only in the import it calls. VideoPlayer_IsAsyncLoading takes the same handle and
        /// returns a bool a caller can check afterwards.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_AsyncLoad([CppType("VideoPlayer*")] NativePtr player, UTF8String resourcePath, int width, int height)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(resourcePath);
                stack.Push(width);
                stack.Push(height);

                stack.Call(VideoPlayer_AsyncLoad_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the handle and pops a bool. Nothing is cached, so each call is a full round
        /// trip to the import.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_IsAsyncLoading([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_IsAsyncLoading_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and calls the import without popping anything, since it returns
        /// nothing. The finally block still clears the pushed handle from the shared stack.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_Update([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                // The handle is the only argument, so the frame holds a single value when Call
                // runs.
                stack.Push(player);

                stack.Call(VideoPlayer_Update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// A handle-only command with no result, built like VideoPlayer_Update. Play, Pause and
        /// Stop differ only in which import they invoke.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_Play([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_Play_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same handle-only pattern as VideoPlayer_Play, with its own import.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_Pause([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_Pause_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same handle-only pattern as VideoPlayer_Play, with its own import.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_Stop([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_Stop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the time as a float and returns nothing.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_Seek([CppType("VideoPlayer*")] NativePtr player, float time)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                // The time is forwarded as given, without clamping against
                // VideoPlayer_GetDuration, so out-of-range values are left to the native side.
                stack.Push(time);

                stack.Call(VideoPlayer_Seek_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the volume as a float. No clamping is done here, so any
        /// float, including negative ones, reaches the import.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_SetVolume([CppType("VideoPlayer*")] NativePtr player, float volume)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(volume);

                stack.Call(VideoPlayer_SetVolume_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops the float result inside the try, before finally resets Top, so the value is read
        /// while this frame is still in place.
        /// </summary>
        [CppManual]
        public static float VideoPlayer_GetVolume([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetVolume_Import, top);

                float retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the bool. VideoPlayer_GetMuted pops a bool back through the
        /// same frame pattern.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_SetMuted([CppType("VideoPlayer*")] NativePtr player, bool muted)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(muted);

                stack.Call(VideoPlayer_SetMuted_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the bool popped after the call. Nothing is remembered from VideoPlayer_SetMuted,
        /// so the value always comes from the import.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_GetMuted([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetMuted_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the loop flag, in that order, and returns nothing.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_SetLoop([CppType("VideoPlayer*")] NativePtr player, bool loop)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(loop);

                stack.Call(VideoPlayer_SetLoop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the bool popped after the call, read fresh from the import each time.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_GetLoop([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetLoop_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the rate as a float without any check, so zero or negative
        /// rates reach the import as given.
        /// </summary>
        [CppManual]
        public static void VideoPlayer_SetPlaybackRate([CppType("VideoPlayer*")] NativePtr player, float rate)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);
                stack.Push(rate);

                stack.Call(VideoPlayer_SetPlaybackRate_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float rate popped after the call. No value set through
        /// VideoPlayer_SetPlaybackRate is stored on the managed side.
        /// </summary>
        [CppManual]
        public static float VideoPlayer_GetPlaybackRate([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetPlaybackRate_Import, top);

                float retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float popped after the call. It has the same type that VideoPlayer_Seek
        /// pushes, so a value read here can be passed straight back to Seek.
        /// </summary>
        [CppManual]
        public static float VideoPlayer_GetCurrentTime([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetCurrentTime_Import, top);

                float retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float popped after the call, with the same type as
        /// VideoPlayer_GetCurrentTime, so the two can be compared directly.
        /// </summary>
        [CppManual]
        public static float VideoPlayer_GetDuration([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetDuration_Import, top);

                float retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the int popped after the call unchanged. No enum or mapping is applied here, so
        /// callers receive the raw value.
        /// </summary>
        [CppManual]
        public static int VideoPlayer_GetState([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetState_Import, top);

                int retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the handle and returns the popped bool, with no caching between calls.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_IsReady([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_IsReady_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the handle and returns the popped bool. It is a separate import from
        /// VideoPlayer_GetState and is not derived from it here.
        /// </summary>
        [CppManual]
        public static bool VideoPlayer_IsPlaying([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_IsPlaying_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a handle annotated VideoTexture* rather than VideoPlayer*. It is popped as a
        /// plain NativePtr and is neither wrapped nor tracked here.
        /// </summary>
        [CppManual]
        [return: CppType("VideoTexture*")]
        public static NativePtr VideoPlayer_GetTexture([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetTexture_Import, top);

                NativePtr retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the int popped after the call. Width and height come from separate imports, so
        /// reading both takes two full push, call and pop round trips.
        /// </summary>
        [CppManual]
        public static int VideoPlayer_GetWidth([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetWidth_Import, top);

                int retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the int popped after the call, built the same way as VideoPlayer_GetWidth with
        /// its own import.
        /// </summary>
        [CppManual]
        public static int VideoPlayer_GetHeight([CppType("VideoPlayer*")] NativePtr player)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(player);

                stack.Call(VideoPlayer_GetHeight_Import, top);

                int retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
