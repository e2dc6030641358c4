/*
 * Exposes Urho3D sound source operations, including the 3D distance and angle settings, to managed
 * code as static wrappers that take a NativePtr handle. Each wrapper follows one pattern: it
 * records the current top of the shared UnmanagedMemoryStack, pushes the handle and then each
 * argument in parameter order, and runs a parameterless native import through Call with the
 * recorded top. It then pops a result when the method returns one, and finally puts the top back.
 * No argument crosses the native boundary as a call parameter; the stack is the only channel in
 * both directions. The push order of each wrapper and the order in which the native side reads its
 * frame must therefore agree.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The module name here matches the library name in every DllImport below. The CppAutoBind
    /// include text names both SoundSource.h and SoundSource3D.h because this class holds wrappers
    /// for both the SoundSource_ and the SoundSource3D_ entry points.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportSoundSource")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Audio/SoundSource.h>
#include <Urho3D/Audio/SoundSource3D.h>
using namespace Urho3D;")]
    internal class BELRAVELImportSoundSourceShared
    {
        /// <summary>
        /// The import is declared with no parameters and a void return, like every import in this
        /// class. The wrapper that follows it passes the handle and any arguments, and receives any
        /// result, through UnmanagedMemoryStack instead, so the import is only meant to run through
        /// Call once a frame has been pushed.
        /// </summary>
        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_Stop_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_Stop_Import();

        /// <summary>
        /// Stop's frame holds a single NativePtr, and nothing is read back afterwards.
        /// </summary>
        public static unsafe void SoundSource_Stop(NativePtr source)
        {
            // The stack is one shared instance used by every wrapper here. That is why each
            // wrapper saves the top before pushing and restores it afterwards, rather than
            // assuming the stack starts empty.
            var _stack = UnmanagedMemoryStack.Instance;
            // The saved top marks where this call's frame begins. It is handed to Call, and Top
            // returns to it in the finally block.
            var _oldStackTop = _stack.Top;
            try
            {
                // The handle is pushed first in every wrapper of this class, so it is always the
                // first slot of the frame.
                _stack.Push(ref source);
                // Call gets the import together with the frame start saved above; this pairing is
                // the only link between the pushed values and the native entry point.
                _stack.Call(SoundSource_Stop_Import, _oldStackTop);
            }
            finally
            {
                // This runs even when Call throws, so a failing native call does not leave its
                // frame on the shared stack. Without it, the stack would grow with each failure.
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_Seek_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_Seek_Import();

        /// <summary>
        /// The frame is the handle followed by seekTime. For example, Seek(h, 2.5f) pushes h and
        /// then the float 2.5, and the native side must read them in that order.
        /// </summary>
        public static unsafe void SoundSource_Seek(NativePtr source, float seekTime)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                // The handle must be pushed before seekTime; pushing them in the other order would
                // change which slot the native side reads as the handle.
                _stack.Push(ref source);
                _stack.Push(ref seekTime);
                _stack.Call(SoundSource_Seek_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetSoundType_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetSoundType_Import();

        /// <summary>
        /// The frame is the handle followed by the sound type string.
        /// </summary>
        public static unsafe void SoundSource_SetSoundType(NativePtr source, UTF8String type)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                // Unlike the value arguments, the string is pushed without ref, through the Push
                // overload that takes a UTF8String; how its bytes are laid out in the frame is up
                // to that overload.
                _stack.Push(type);
                _stack.Call(SoundSource_SetSoundType_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetSoundType_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetSoundType_Import();

        /// <summary>
        /// Getters push only the handle, call the import, then pop the value that the native side
        /// left behind.
        /// </summary>
        public static unsafe UTF8String SoundSource_GetSoundType(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetSoundType_Import, _oldStackTop);
                // It is declared without an initial value because Pop assigns it through an out
                // parameter.
                UTF8String ret;
                // Pop is given the same frame start that Call received, so it reads this call's
                // result and not whatever else may be on the stack.
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                // The return expression is evaluated before this finally block runs, so the result
                // has already been popped when Top is reset.
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetFrequency_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetFrequency_Import();

        /// <summary>
        /// The frame has two slots, the handle and then the float frequency, in the same layout as
        /// Seek.
        /// </summary>
        public static unsafe void SoundSource_SetFrequency(NativePtr source, float frequency)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref frequency);
                _stack.Call(SoundSource_SetFrequency_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetFrequency_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetFrequency_Import();

        /// <summary>
        /// Only the handle goes in; a single float comes back through Pop.
        /// </summary>
        public static unsafe float SoundSource_GetFrequency(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetFrequency_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetGain_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetGain_Import();

        /// <summary>
        /// The frame is the handle followed by the float gain.
        /// </summary>
        public static unsafe void SoundSource_SetGain(NativePtr source, float gain)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref gain);
                _stack.Call(SoundSource_SetGain_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetGain_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetGain_Import();

        /// <summary>
        /// Only the handle goes in, and the gain comes back as a float.
        /// </summary>
        public static unsafe float SoundSource_GetGain(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetGain_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetAttenuation_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetAttenuation_Import();

        /// <summary>
        /// The frame is the handle followed by the float attenuation.
        /// </summary>
        public static unsafe void SoundSource_SetAttenuation(NativePtr source, float attenuation)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref attenuation);
                _stack.Call(SoundSource_SetAttenuation_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetAttenuation_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetAttenuation_Import();

        /// <summary>
        /// Only the handle goes in, and the attenuation comes back as a float.
        /// </summary>
        public static unsafe float SoundSource_GetAttenuation(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetAttenuation_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetPanning_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetPanning_Import();

        /// <summary>
        /// The frame is the handle followed by the float panning.
        /// </summary>
        public static unsafe void SoundSource_SetPanning(NativePtr source, float panning)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref panning);
                _stack.Call(SoundSource_SetPanning_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetPanning_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetPanning_Import();

        /// <summary>
        /// Only the handle goes in, and the panning comes back as a float.
        /// </summary>
        public static unsafe float SoundSource_GetPanning(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetPanning_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetAutoRemoveMode_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetAutoRemoveMode_Import();

        /// <summary>
        /// The frame is the handle followed by an AutoRemoveMode value.
        /// </summary>
        public static unsafe void SoundSource_SetAutoRemoveMode(NativePtr source, AutoRemoveMode mode)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                // The enum is pushed by ref like the float arguments, as the second slot after the
                // handle.
                _stack.Push(ref mode);
                _stack.Call(SoundSource_SetAutoRemoveMode_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetAutoRemoveMode_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetAutoRemoveMode_Import();

        /// <summary>
        /// The mode is read back through the same generic Pop pattern the float getters use.
        /// </summary>
        public static unsafe AutoRemoveMode SoundSource_GetAutoRemoveMode(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetAutoRemoveMode_Import, _oldStackTop);
                AutoRemoveMode ret = AutoRemoveMode.Disabled;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_IsPlaying_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_IsPlaying_Import();

        /// <summary>
        /// Only the handle goes in, and a bool is popped as the result.
        /// </summary>
        public static unsafe bool SoundSource_IsPlaying(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_IsPlaying_Import, _oldStackTop);
                bool ret = false;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetTimePosition_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetTimePosition_Import();

        /// <summary>
        /// This getter has no matching setter here; position changes go through SoundSource_Seek.
        /// </summary>
        public static unsafe float SoundSource_GetTimePosition(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetTimePosition_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_SetMixOutput_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_SetMixOutput_Import();

        /// <summary>
        /// CppBind names the native method SetbMixOutput explicitly, so the bound name differs from
        /// the MixOutput spelling in the managed name and in the entry point. Renaming either side
        /// means keeping this string in step.
        /// </summary>
        [CppBind(MethodName = "SetbMixOutput")]
        public static unsafe void SoundSource_SetMixOutput(NativePtr source, bool mixOutput)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                // The bool is pushed by ref as the second slot, after the handle.
                _stack.Push(ref mixOutput);
                _stack.Call(SoundSource_SetMixOutput_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource_GetMixOutput_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource_GetMixOutput_Import();

        /// <summary>
        /// This getter pairs with SoundSource_SetMixOutput and also names its native method
        /// explicitly, as GetbMixOutput.
        /// </summary>
        [CppBind(MethodName = "GetbMixOutput")]
        public static unsafe bool SoundSource_GetMixOutput(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource_GetMixOutput_Import, _oldStackTop);
                // The bool is filled in by Pop from the frame that starts at the saved top.
                bool ret = false;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetNearDistance_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetNearDistance_Import();

        /// <summary>
        /// The SoundSource3D_ wrappers use the same frame pattern as the SoundSource_ ones. Here
        /// the handle is followed by the float distance.
        /// </summary>
        public static unsafe void SoundSource3D_SetNearDistance(NativePtr source, float distance)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref distance);
                _stack.Call(SoundSource3D_SetNearDistance_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_GetNearDistance_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_GetNearDistance_Import();

        /// <summary>
        /// Only the handle goes in, and the near distance comes back as a float.
        /// </summary>
        public static unsafe float SoundSource3D_GetNearDistance(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_GetNearDistance_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetFarDistance_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetFarDistance_Import();

        /// <summary>
        /// The frame is the handle followed by the float distance.
        /// </summary>
        public static unsafe void SoundSource3D_SetFarDistance(NativePtr source, float distance)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref distance);
                _stack.Call(SoundSource3D_SetFarDistance_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_GetFarDistance_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_GetFarDistance_Import();

        /// <summary>
        /// Only the handle goes in, and the far distance comes back as a float.
        /// </summary>
        public static unsafe float SoundSource3D_GetFarDistance(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_GetFarDistance_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetInnerAngle_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetInnerAngle_Import();

        /// <summary>
        /// The frame is the handle followed by the float angle.
        /// </summary>
        public static unsafe void SoundSource3D_SetInnerAngle(NativePtr source, float angle)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref angle);
                _stack.Call(SoundSource3D_SetInnerAngle_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_GetInnerAngle_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_GetInnerAngle_Import();

        /// <summary>
        /// Only the handle goes in, and the inner angle comes back as a float.
        /// </summary>
        public static unsafe float SoundSource3D_GetInnerAngle(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_GetInnerAngle_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetOuterAngle_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetOuterAngle_Import();

        /// <summary>
        /// The frame is the handle followed by the float angle.
        /// </summary>
        public static unsafe void SoundSource3D_SetOuterAngle(NativePtr source, float angle)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref angle);
                _stack.Call(SoundSource3D_SetOuterAngle_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_GetOuterAngle_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_GetOuterAngle_Import();

        /// <summary>
        /// Only the handle goes in, and the outer angle comes back as a float.
        /// </summary>
        public static unsafe float SoundSource3D_GetOuterAngle(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_GetOuterAngle_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetRolloffFactor_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetRolloffFactor_Import();

        /// <summary>
        /// The frame is the handle followed by the float factor. Unlike the getter below, this
        /// setter carries no CppBind attribute.
        /// </summary>
        public static unsafe void SoundSource3D_SetRolloffFactor(NativePtr source, float factor)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref factor);
                _stack.Call(SoundSource3D_SetRolloffFactor_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_GetRolloffFactor_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_GetRolloffFactor_Import();

        /// <summary>
        /// The native method bound for this getter is GetRolloffFactor, matching the name the setter
        /// above uses, so the setter and getter bind to matching names.
        /// </summary>
        [CppBind(MethodName = "GetRolloffFactor")]
        public static unsafe float SoundSource3D_GetRolloffFactor(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_GetRolloffFactor_Import, _oldStackTop);
                float ret = 0;
                _stack.Pop(out ret, _oldStackTop);
                return ret;
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetDistanceAttenuation_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetDistanceAttenuation_Import();

        /// <summary>
        /// The frame has four slots in parameter order: handle, nearDistance, farDistance,
        /// rolloffFactor. For example, SetDistanceAttenuation(h, 1f, 50f, 2f) pushes h, 1, 50 and 2
        /// in that sequence. Reordering the pushes would change which value the native side takes
        /// for which setting.
        /// </summary>
        public static unsafe void SoundSource3D_SetDistanceAttenuation(NativePtr source, float nearDistance, float farDistance, float rolloffFactor)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref nearDistance);
                _stack.Push(ref farDistance);
                // rolloffFactor is the last slot of the frame, so it is the value nearest the top
                // when Call runs.
                _stack.Push(ref rolloffFactor);
                _stack.Call(SoundSource3D_SetDistanceAttenuation_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_SetAngleAttenuation_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_SetAngleAttenuation_Import();

        /// <summary>
        /// The frame has three slots: handle, innerAngle, then outerAngle. For example,
        /// SetAngleAttenuation(h, 30f, 90f) pushes h, 30 and 90 in that order.
        /// </summary>
        public static unsafe void SoundSource3D_SetAngleAttenuation(NativePtr source, float innerAngle, float outerAngle)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Push(ref innerAngle);
                _stack.Push(ref outerAngle);
                _stack.Call(SoundSource3D_SetAngleAttenuation_Import, _oldStackTop);
            }
            finally
            {
                _stack.Top = _oldStackTop;
            }
        }

        [DllImport("BELRAVELImportSoundSource", EntryPoint = "SoundSource3D_CalculateAttenuation_Import")]
        [WasmImportLinkage]
        private static extern void SoundSource3D_CalculateAttenuation_Import();

        /// <summary>
        /// Like Stop, this pushes only the handle and pops nothing; any result stays with the
        /// native object.
        /// </summary>
        public static unsafe void SoundSource3D_CalculateAttenuation(NativePtr source)
        {
            var _stack = UnmanagedMemoryStack.Instance;
            var _oldStackTop = _stack.Top;
            try
            {
                _stack.Push(ref source);
                _stack.Call(SoundSource3D_CalculateAttenuation_Import, _oldStackTop);
            }
            finally
            {
                // The top is restored here as in every other wrapper, leaving the shared stack
                // where it was before this call.
                _stack.Top = _oldStackTop;
            }
        }
    }
}
