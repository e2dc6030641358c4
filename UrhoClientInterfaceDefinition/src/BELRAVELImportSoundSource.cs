/*
 * Gives managed code access to Urho3D audio: Sound data and format, SoundSource playback, and
 * Audio-wide state. Each method is a static wrapper over a native import that takes no parameters
 * and returns void. All values cross through the shared UnmanagedMemoryStack singleton instead.
 * Each wrapper saves the stack's Top, pushes its arguments in parameter order, calls the import
 * with that saved top, pops any result relative to it, and restores Top in finally. The wrappers
 * keep no state of their own, so calls may come in any order, and each one leaves Top where it
 * found it. Attributes from the CodeGenerator and EngineInterface namespaces carry the module
 * name, the C++ includes, the C++ pointer types and the bound method names.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Binds the native "BELRAVELImportSoundSource" module. IncludeCode adds the Urho3D audio headers
    /// for the C++ side, and each method below mirrors a Sound, SoundSource or Audio member whose
    /// arguments go through UnmanagedMemoryStack.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportSoundSource"), CppAutoBind(
        IncludeCode =
            "#include <Urho3D/Audio/Audio.h>\r\n#include <Urho3D/Audio/Sound.h>\r\n#include <Urho3D/Audio/SoundSource.h>\r\n#include <Urho3D/Audio/SoundSource3D.h>\r\n#include <Urho3D/Audio/SoundListener.h>\r\nusing namespace Urho3D;"
    )]
    internal class BELRAVELImportSoundSource
    {
        #region Imports

        /// <summary>
        /// Every import below has the same empty signature, so only the entry point name selects
        /// the native routine. Arguments and results move only through UnmanagedMemoryStack, which
        /// means the wrapper and the native side must agree on the order and types of the pushed
        /// values.
        /// </summary>
        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetInterpolation_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetInterpolation_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetListener_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetListener_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetMasterGain_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetMasterGain_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetMixRate_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetMixRate_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetSampleSize_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetSampleSize_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_GetSoundSources_Import")]
        [WasmImportLinkage]
        private static extern void Audio_GetSoundSources_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_HasMasterGain_Import")]
        [WasmImportLinkage]
        private static extern void Audio_HasMasterGain_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_IsInitialized_Import")]
        [WasmImportLinkage]
        private static extern void Audio_IsInitialized_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_IsPlaying_Import")]
        [WasmImportLinkage]
        private static extern void Audio_IsPlaying_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_IsSoundTypePaused_Import")]
        [WasmImportLinkage]
        private static extern void Audio_IsSoundTypePaused_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_IsStereo_Import")]
        [WasmImportLinkage]
        private static extern void Audio_IsStereo_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_PauseSoundType_Import")]
        [WasmImportLinkage]
        private static extern void Audio_PauseSoundType_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_Play_Import")]
        [WasmImportLinkage]
        private static extern void Audio_Play_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_ResumeAll_Import")]
        [WasmImportLinkage]
        private static extern void Audio_ResumeAll_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_ResumeSoundType_Import")]
        [WasmImportLinkage]
        private static extern void Audio_ResumeSoundType_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_SetListener_Import")]
        [WasmImportLinkage]
        private static extern void Audio_SetListener_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_SetMasterGain_Import")]
        [WasmImportLinkage]
        private static extern void Audio_SetMasterGain_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_SetMode_Import")]
        [WasmImportLinkage]
        private static extern void Audio_SetMode_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_Stop_Import")]
        [WasmImportLinkage]
        private static extern void Audio_Stop_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Audio_StopSound_Import")]
        [WasmImportLinkage]
        private static extern void Audio_StopSound_Import();

        /// <summary>
        /// The SoundSource imports are one getter and four Play entry points. Their wrappers differ
        /// only in how many float values follow the two pointers in the frame.
        /// </summary>
        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetSound_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetSound_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_Play_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_Play_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_PlayFrequency_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_PlayFrequency_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_PlayFrequencyGain_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_PlayFrequencyGain_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_PlayFrequencyGainPanning_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_PlayFrequencyGainPanning_Import();

        /// <summary>
        /// The Sound imports load raw, WAV and Ogg Vorbis data, set size, format and loop points,
        /// and read back data and format properties.
        /// </summary>
        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_FixInterpolation_Import")]
        [WasmImportLinkage]
        private static extern void Sound_FixInterpolation_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetData_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetData_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetDataSize_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetDataSize_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetFrequency_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetFrequency_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetIntFrequency_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetIntFrequency_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetLength_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetLength_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_GetSampleSize_Import")]
        [WasmImportLinkage]
        private static extern void Sound_GetSampleSize_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_IsCompressed_Import")]
        [WasmImportLinkage]
        private static extern void Sound_IsCompressed_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_IsLooped_Import")]
        [WasmImportLinkage]
        private static extern void Sound_IsLooped_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_IsSixteenBit_Import")]
        [WasmImportLinkage]
        private static extern void Sound_IsSixteenBit_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_IsStereo_Import")]
        [WasmImportLinkage]
        private static extern void Sound_IsStereo_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_LoadOggVorbisData_Import")]
        [WasmImportLinkage]
        private static extern void Sound_LoadOggVorbisData_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_LoadRawData_Import")]
        [WasmImportLinkage]
        private static extern void Sound_LoadRawData_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_LoadWavData_Import")]
        [WasmImportLinkage]
        private static extern void Sound_LoadWavData_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_SetData_Import")]
        [WasmImportLinkage]
        private static extern void Sound_SetData_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_SetFormat_Import")]
        [WasmImportLinkage]
        private static extern void Sound_SetFormat_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_SetLoop_Import")]
        [WasmImportLinkage]
        private static extern void Sound_SetLoop_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_SetLooped_Import")]
        [WasmImportLinkage]
        private static extern void Sound_SetLooped_Import();

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "Sound_SetSize_Import")]
        [WasmImportLinkage]
        private static extern void Sound_SetSize_Import();

        #endregion

        #region SoundSource

        /// <summary>
        /// 播放<paramref name="sound"/>声音
        /// </summary>
        public static void SoundSource_Play(NativePtr source, [CppType("Sound*")] NativePtr sound)
        {
            // The singleton stack is shared by every wrapper in this class, so each call builds
            // its frame above the Top it found.
            var stack = UnmanagedMemoryStack.Instance;
            // Saving Top marks the start of this call's frame. It is passed to Call and restored
            // in finally, so the pushes below never outlive the call.
            var top = stack.Top;
            try
            {
                // Source goes first, then sound. The import receives nothing but the stack, so
                // this push order is the whole argument contract with the native side.
                stack.Push(ref source);
                stack.Push(ref sound);
                // Nothing is popped after the call; the finally block simply drops the two-value
                // frame.
                stack.Call(SoundSource_Play_Import, top);
            }
            finally
            {
                // Restoring Top in finally also runs when Push or Call throws. Without it, a
                // failed call would leave stale values that shift the frame of the next wrapper.
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置播放频率的方式播放<paramref name="sound"/>声音
        /// </summary>
        [CppBind(MethodName = "Play")]
        public static void SoundSource_PlayFrequency(NativePtr source, [CppType("Sound*")] NativePtr sound,
            float frequency)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The push order mirrors the parameter list, with frequency appended after the
                // same two pointers SoundSource_Play pushes.
                stack.Push(ref source);
                stack.Push(ref sound);
                stack.Push(ref frequency);
                // CppBind gives this wrapper the C++ method name Play, shared with the other Play
                // overloads here. The separate import name and the extra float are what set it
                // apart.
                stack.Call(SoundSource_PlayFrequency_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置播放频率和增益的方式播放<paramref name="sound"/>声音
        /// </summary>
        [CppBind(MethodName = "Play")]
        public static void SoundSource_PlayFrequencyGain(
            NativePtr source,
            [CppType("Sound*")] NativePtr sound,
            float frequency, float gain)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref source);
                stack.Push(ref sound);
                stack.Push(ref frequency);
                // Gain follows frequency. Because both are floats, swapping these two pushes would
                // still compile, yet each value would reach the native side in the other's place.
                stack.Push(ref gain);
                stack.Call(SoundSource_PlayFrequencyGain_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置播放频率、增益和声相位置的方式播放<paramref name="sound"/>声音
        /// </summary>
        [CppBind(MethodName = "Play")]
        public static void SoundSource_PlayFrequencyGainPanning(
            NativePtr source,
            [CppType("Sound*")] NativePtr sound,
            float frequency, float gain, float panning)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref source);
                stack.Push(ref sound);
                stack.Push(ref frequency);
                stack.Push(ref gain);
                // Panning is the fifth and last value. For example, a call with frequency 44100,
                // gain 0.5 and panning -1 builds the frame source, sound, 44100, 0.5, -1 in that
                // order.
                stack.Push(ref panning);
                stack.Call(SoundSource_PlayFrequencyGainPanning_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取当前声音源的播放声音
        /// </summary>
        [return: CppType("Sound*")]
        public static NativePtr SoundSource_GetSound(NativePtr source)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref source);
                // The import reads only the source pointer pushed just above.
                stack.Call(SoundSource_GetSound_Import, top);
                // Pop must run before finally resets Top, because it reads from this call's frame.
                // The pointer is returned exactly as read, with no null check in this wrapper.
                stack.Pop(out NativePtr ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        #endregion

        #region Sound

        /// <summary>
        /// 为<paramref name="sound"/>声音设置采样数据长度
        /// </summary>
        public static void Sound_SetSize(NativePtr sound, uint dataSize)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // dataSize is pushed as a 32-bit unsigned value. Callers holding a signed or
                // 64-bit length must convert it first, and lengths above uint.MaxValue cannot be
                // expressed.
                stack.Push(ref dataSize);
                stack.Call(Sound_SetSize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 为<paramref name="sound"/>声音设置数据
        /// </summary>
        /// <param name="data">以采样为单位的长度</param>
        [CppManual]
        public static void Sound_SetData(NativePtr sound, ArrayView<byte> data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // The ArrayView is pushed as one value through Push(ref), not element by element.
                // How its bytes reach native memory is left to UnmanagedMemoryStack; this wrapper
                // copies nothing itself.
                stack.Push(ref data);
                stack.Call(Sound_SetData_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的数据，其为采样流
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static byte[] Sound_GetData(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // Only the sound pointer is in the frame when the import runs.
                stack.Call(Sound_GetData_Import, top);
                // The result is popped as a managed byte array. The
                // WasmCppReturn(CppReturnKind.Array) attribute on the method marks this
                // array-shaped return for the binding side.
                stack.Pop(out byte[] ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 以未压缩的格式加载<paramref name="sound"/>声音的数据
        /// </summary>
        [CppManual]
        public static bool Sound_LoadRawData(NativePtr sound, ArrayView<byte> data)
        {
            // The raw, WAV and Ogg Vorbis loaders share this exact frame layout, sound then data,
            // and differ only in which import they call.
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Push(ref data);
                stack.Call(Sound_LoadRawData_Import, top);
                // The popped bool is returned unchanged. The wrapper raises nothing when it is
                // false, so callers must check it to detect a failed load.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 以WAV格式数据加载<paramref name="sound"/>声音的数据
        /// </summary>
        [CppManual]
        public static bool Sound_LoadWavData(NativePtr sound, ArrayView<byte> data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Push(ref data);
                // The import name is the only thing selecting the WAV path here. The pushed values
                // are identical to those of the raw and Ogg loaders.
                stack.Call(Sound_LoadWavData_Import, top);
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 以OggVorbis格式数据加载<paramref name="sound"/>声音的数据
        /// </summary>
        [CppManual]
        public static bool Sound_LoadOggVorbisData(NativePtr sound, ArrayView<byte> data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Push(ref data);
                stack.Call(Sound_LoadOggVorbisData_Import, top);
                // As in the other loaders, the bool is read out before finally releases the frame,
                // so the returned value does not depend on stack contents after the call.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 为<paramref name="sound"/>声音设置格式
        /// </summary>
        /// <param name="frequency">采样率</param>
        /// <param name="sixteenBit">16位</param>
        /// <param name="stereo">双通道</param>
        public static void Sound_SetFormat(NativePtr sound, uint frequency, bool sixteenBit, bool stereo)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // The frame order is sound, frequency, sixteenBit, stereo. For 44100 Hz, 16-bit
                // stereo, the pushed values are the pointer, 44100u, true, true.
                stack.Push(ref frequency);
                stack.Push(ref sixteenBit);
                // sixteenBit and stereo are both bool, so the compiler would not catch a swap
                // here, and the native side would receive a flipped format.
                stack.Push(ref stereo);
                stack.Call(Sound_SetFormat_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置启用<paramref name="sound"/>声音的循环
        /// </summary>
        public static void Sound_SetLooped(NativePtr sound, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // Only a bool follows the pointer here. Explicit repeat and end positions go
                // through Sound_SetLoop instead.
                stack.Push(ref enable);
                stack.Call(Sound_SetLooped_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 为<paramref name="sound"/>声音设置循环
        /// </summary>
        /// <param name="repeatOffset">重复点</param>
        /// <param name="endOffset">结束点</param>
        public static void Sound_SetLoop(NativePtr sound, uint repeatOffset, uint endOffset)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // repeatOffset is pushed before endOffset, both as uint. With repeatOffset 0 and
                // endOffset 1000 the frame is sound, 0u, 1000u; reversing the pushes would hand
                // the native side 1000 as the repeat point.
                stack.Push(ref repeatOffset);
                stack.Push(ref endOffset);
                stack.Call(Sound_SetLoop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 修正<paramref name="sound"/>声音采样到循环尾部
        /// </summary>
        public static void Sound_FixInterpolation(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // Nothing is popped after this call, so the caller gets no result from it.
                stack.Call(Sound_FixInterpolation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的总时间
        /// </summary>
        /// <returns>时间(秒)</returns>
        public static float Sound_GetLength(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                // This uses the same single-pointer frame as the other Sound getters. Only the
                // import name and the popped type differ: float for length and frequency, uint for
                // sizes and the integer frequency, bool for the flags.
                stack.Call(Sound_GetLength_Import, top);
                // The 0 is not a fallback. Pop's out parameter always assigns ret before returning
                // normally, so this initial value is always overwritten.
                float ret = 0;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的数据大小(单位字节)
        /// </summary>
        public static uint Sound_GetDataSize(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_GetDataSize_Import, top);
                uint ret = 0;
                // The uint is read from this call's frame before Top is restored in finally.
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的采样大小(单位字节)
        /// </summary>
        public static uint Sound_GetSampleSize(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_GetSampleSize_Import, top);
                uint ret = 0;
                // Audio_GetSampleSize further down takes no sound pointer and calls a different
                // import. The two are not interchangeable even though both pop a uint.
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的频率
        /// </summary>
        public static float Sound_GetFrequency(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_GetFrequency_Import, top);
                // The frequency comes back as a float here. Sound_GetIntFrequency below calls a
                // separate import and pops a uint instead.
                float ret = 0;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音的整数频率
        /// </summary>
        public static uint Sound_GetIntFrequency(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_GetIntFrequency_Import, top);
                uint ret = 0;
                // The uint is returned without conversion, and as in the other getters, Pop
                // overwrites the initial 0.
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音是否循环
        /// </summary>
        public static bool Sound_IsLooped(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_IsLooped_Import, top);
                // The flag getters from here through Sound_IsCompressed each push only the sound
                // pointer and pop one bool.
                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音是否16位
        /// </summary>
        public static bool Sound_IsSixteenBit(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_IsSixteenBit_Import, top);
                // The name matches the sixteenBit argument of Sound_SetFormat, but this reads
                // through its own import, not from anything cached on the managed side.
                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音是否双通道
        /// </summary>
        public static bool Sound_IsStereo(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_IsStereo_Import, top);
                // Audio_IsStereo below has the same popped type but pushes no sound pointer, so
                // passing the wrong one cannot be caught by frame shape alone.
                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取<paramref name="sound"/>声音是否压缩
        /// </summary>
        public static bool Sound_IsCompressed(NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref sound);
                stack.Call(Sound_IsCompressed_Import, top);
                // Like the other flag getters, this returns the popped bool as is, and the finally
                // block releases the one-pointer frame.
                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        #endregion

        #region Audio

        /// <summary>
        /// 设置为效果输出正在播放的声音模式
        /// </summary>
        /// <param name="bufferLengthMilliseconds">声音数据实时缓冲时间(必须被采样率整除)</param>
        /// <param name="mixRate">采样率</param>
        /// <param name="stereo">双通道</param>
        /// <returns>设置成功或失败</returns>
        [CppManual]
        public static bool Audio_SetMode(int bufferLengthMilliseconds, int mixRate, bool stereo, bool interpolation)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // No object pointer is pushed; the frame starts directly with
                // bufferLengthMilliseconds, followed by mixRate, stereo and interpolation. For 100
                // ms at 44100 Hz, stereo, with interpolation, the frame is 100, 44100, true, true.
                stack.Push(ref bufferLengthMilliseconds);
                stack.Push(ref mixRate);
                stack.Push(ref stereo);
                stack.Push(ref interpolation);
                stack.Call(Audio_SetMode_Import, top);
                // A false result is passed straight back; nothing here retries with other settings
                // or throws.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 开始播放正在播放的声音模式
        /// </summary>
        [CppManual]
        public static bool Audio_Play()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Nothing is pushed before Call, so the frame starts empty and the only value read
                // back is the bool.
                stack.Call(Audio_Play_Import, top);
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 暂停播放
        /// </summary>
        [CppManual]
        public static void Audio_Stop()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // There are no arguments and no result, but the try/finally still guarantees Top
                // is restored if Call throws.
                stack.Call(Audio_Stop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置特定类型声音的增益
        /// </summary>
        /// <param name="type">特定类型的声音名称</param>
        /// <param name="gain">增益强度</param>
        [CppManual]
        public static void Audio_SetMasterGain(UTF8String type, float gain)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // type is a UTF8String pushed by value through a different Push overload than the
                // ref pushes. It goes in before gain, so the frame is type, gain.
                stack.Push(type);
                stack.Push(ref gain);
                stack.Call(Audio_SetMasterGain_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取特定类型声音的增益
        /// </summary>
        /// <param name="type">特定类型的声音名称</param>
        /// <returns>增益强度</returns>
        [CppManual]
        public static float Audio_GetMasterGain(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // This builds the same single-string frame as the first half of
                // Audio_SetMasterGain, then pops a float instead of pushing one.
                stack.Push(type);
                stack.Call(Audio_GetMasterGain_Import, top);
                stack.Pop(out float ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 设置声音监听器
        /// </summary>
        /// <param name="listener">声音监听器</param>
        [CppManual]
        public static void Audio_SetListener([CppType("SoundListener*")] NativePtr listener)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The listener pointer is pushed as given. This wrapper does not check it for
                // null, so any handling of a null listener happens on the native side.
                stack.Push(ref listener);
                stack.Call(Audio_SetListener_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取声音监听器
        /// </summary>
        [CppManual]
        [return: CppType("SoundListener*")]
        public static NativePtr Audio_GetListener()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_GetListener_Import, top);
                // The popped pointer is returned without change or validation.
                stack.Pop(out NativePtr ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 暂停特定类型的声音
        /// </summary>
        [CppManual]
        public static void Audio_PauseSoundType(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Pause, resume and Audio_IsSoundTypePaused each push just one UTF8String, so the
                // same type value can be passed to all three.
                stack.Push(type);
                stack.Call(Audio_PauseSoundType_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 恢复特定类型的声音
        /// </summary>
        [CppManual]
        public static void Audio_ResumeSoundType(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Call(Audio_ResumeSoundType_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 恢复所有声音
        /// </summary>
        [CppManual]
        public static void Audio_ResumeAll()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Unlike Audio_ResumeSoundType, this pushes no type, and nothing is popped.
                stack.Call(Audio_ResumeAll_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 是否有特定类型声音的增益
        /// </summary>
        [CppManual]
        public static bool Audio_HasMasterGain(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                // It pops a bool, where Audio_GetMasterGain, with an identical frame, pops a
                // float. The Pop type has to match the import being called.
                stack.Call(Audio_HasMasterGain_Import, top);
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 特定类型的声音是否被暂停
        /// </summary>
        [CppManual]
        public static bool Audio_IsSoundTypePaused(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Call(Audio_IsSoundTypePaused_Import, top);
                // This is the query counterpart of Audio_PauseSoundType and Audio_ResumeSoundType
                // and takes the same one-string frame.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取默认音频平台的采样大小(位)
        /// </summary>
        [CppManual]
        public static uint Audio_GetSampleSize()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_GetSampleSize_Import, top);
                // This pops a uint, while Audio_GetMixRate pops an int. Each Pop type must match
                // what its import leaves on the stack.
                stack.Pop(out uint ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取采样率
        /// </summary>
        [CppManual]
        public static int Audio_GetMixRate()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_GetMixRate_Import, top);
                // The mix rate is read as a signed int, matching the int type Audio_SetMode pushes
                // for its mixRate argument.
                stack.Pop(out int ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取是否人工插值
        /// </summary>
        [CppManual]
        public static bool Audio_GetInterpolation()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_GetInterpolation_Import, top);
                // This corresponds by name to the interpolation argument that Audio_SetMode pushes
                // as its fourth value.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取是否双通道
        /// </summary>
        [CppManual]
        public static bool Audio_IsStereo()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_IsStereo_Import, top);
                // It pushes nothing, unlike Sound_IsStereo, which needs a sound pointer to query
                // one sound.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取是否正在播放
        /// </summary>
        [CppManual]
        public static bool Audio_IsPlaying()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_IsPlaying_Import, top);
                // Like the other Audio queries, this pushes nothing and returns the single popped
                // bool.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        [CppManual]
        public static bool Audio_IsInitialized()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_IsInitialized_Import, top);
                // The frame is empty going in and holds only the bool result to read back.
                stack.Pop(out bool ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 停止播放声音
        /// </summary>
        [CppManual]
        public static void Audio_StopSound([CppType("Sound*")] NativePtr sound)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // This takes a Sound pointer, not a SoundSource, and pops nothing.
                stack.Push(ref sound);
                stack.Call(Audio_StopSound_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// 获取所有声音源
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] Audio_GetSoundSources()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Audio_GetSoundSources_Import, top);
                // The whole array of source pointers is popped in one call. As on Sound_GetData,
                // WasmCppReturn(CppReturnKind.Array) marks the return as array-shaped.
                stack.Pop(out NativePtr[] ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        #endregion
    }
}
