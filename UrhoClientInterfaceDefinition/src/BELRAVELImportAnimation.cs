/*
 * Exposes Urho3D Animation and animation-track operations to managed code as static methods over
 * imports from the BELRAVELImportAnimation module. Each method saves the top of the stack from
 * UnmanagedMemoryStack.Instance, pushes its parameters in declared order, hands the saved position
 * to Call, and, when it returns a value, pops that value from the same position. The finally block
 * writes the saved position back to Top, so the stack ends at the height it started at whether the
 * method returns normally or Call or Pop throws. Animation-level methods take only the animation
 * handle, while track methods name the track by string and address key frames and triggers by uint
 * index.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Wrapper class for the BELRAVELImportAnimation import module. Each public method opens a frame on
    /// the shared memory stack, pushes its arguments, calls the matching import, reads any result
    /// back from the frame base, and then drops the frame. The IncludeCode text supplies the Urho3D
    /// Animation header and namespace to the C++ side of these bindings.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportAnimation")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Animation.h>
using namespace Urho3D;")]
    class BELRAVELImportAnimation
    {
        /// <summary>
        /// Every import is declared with no parameters and no return value. What the import
        /// receives is exactly what the calling method pushed before Call, so the push sequence
        /// inside a method, not this signature, defines the argument list.
        /// </summary>
        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_AddKeyFrame_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_GetChannelMask_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_GetKeyFrame_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_GetKeyFrameIndex_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_GetNumKeyFrames_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_InsertKeyFrame_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_RemoveAllKeyFrames_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_RemoveKeyFrame_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_Sample_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_SetChannelMask_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void AnimationTrack_SetKeyFrame_Import();

        /// <summary>
        /// Each import in this block is passed to Call by exactly one public method below; renaming
        /// an import means renaming it both here and at that single Call site.
        /// </summary>
        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_AddTrigger_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_Clone_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_CreateTrack_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetAnimationName_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetAnimationNameHash_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetBlendInTime_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetBlendOutTime_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetCancelPoint_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetHitPoint_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetLength_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetLoopType_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetNumTracks_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetNumTriggers_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetSecondCutAsChannel_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetStepLength_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTrackNameByHash_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTrackNameByIndex_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTrackNameHashByName_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTriggerDataType_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTriggerDataValue_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_GetTriggerTime_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_HasOptimizableTrack_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_HasTrackByHash_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_HasTrackByName_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_RemoveAllTracks_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_RemoveAllTriggers_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_RemoveTrack_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_RemoveTrigger_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetAnimationName_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetBlendTime_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetCancelPoint_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetHitPoint_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetLength_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetLoopType_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetNumTriggers_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetSecondCutAsChannel_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetStepLength_Import();

        [DllImport("BELRAVELImportAnimation")]
        [WasmImportLinkage]
        extern static unsafe void Animation_SetTrigger_Import();

        /// <summary>
        /// Sets the animation's name; the handle and the name string form the whole frame, and no
        /// result is read back.
        /// </summary>
        public static unsafe void Animation_SetAnimationName(NativePtr animation, UTF8String name)
        {
            // The stack is fetched from Instance on every call rather than cached in a field;
            // every method in the class follows the same pattern.
            var _s = UnmanagedMemoryStack.Instance;
            // _p is the frame base: Call receives it to find the pushed arguments, Pop reads
            // results from it, and finally restores Top to it.
            int _p = _s.Top;
            try
            {
                // The handle is pushed first in every method, so the import always finds the
                // animation at the frame base, followed by the remaining arguments in parameter
                // order.
                _s.Push(ref animation);
                // UTF8String values use the Push overload without ref, while handles, numbers,
                // bools, enums and snapshots are pushed by ref throughout the class.
                _s.Push(name);
                // Passing _p lets the import locate the frame's start regardless of how many bytes
                // the arguments occupied above it.
                _s.Call(Animation_SetAnimationName_Import, _p);
            }
            finally
            {
                // Restoring Top drops the whole frame at once instead of popping each argument;
                // for example, a Top of 64 before the call is put back to 64 however far the
                // pushes raised it, including when Call throws.
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes the handle and then the float length; reordering these pushes would change the
        /// frame layout the import reads.
        /// </summary>
        public static unsafe void Animation_SetLength(NativePtr animation, float length)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref length);
                _s.Call(Animation_SetLength_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Single-argument getter: only the handle is pushed, and the float result comes back
        /// through the frame.
        /// </summary>
        public static unsafe float Animation_GetLength(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetLength_Import, _p);
                // _r holds the result only between Pop and return; the return value is captured
                // before finally resets Top.
                float _r = default;
                // The result is read at _p, the frame base, not at the current top, so it comes
                // from the position where the arguments began rather than above them.
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the name as a UTF8String popped from the frame with the same out-overload used
        /// for value results.
        /// </summary>
        public static unsafe UTF8String Animation_GetAnimationName(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetAnimationName_Import, _p);
                UTF8String _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the name's StringHash, read from the frame base like the float and bool getters.
        /// </summary>
        public static unsafe StringHash Animation_GetAnimationNameHash(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetAnimationNameHash_Import, _p);
                StringHash _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// The step length travels as a float pushed by ref after the handle.
        /// </summary>
        public static unsafe void Animation_SetStepLength(NativePtr animation, float stepLength)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref stepLength);
                _s.Call(Animation_SetStepLength_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Reads back the step length with the same push, call, pop sequence as
        /// Animation_GetLength.
        /// </summary>
        public static unsafe float Animation_GetStepLength(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetStepLength_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// The bool flag is pushed by ref after the handle; its encoding in the frame is whatever
        /// the bool Push overload writes.
        /// </summary>
        public static unsafe void Animation_SetSecondCutAsChannel(NativePtr animation, bool enabled)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref enabled);
                _s.Call(Animation_SetSecondCutAsChannel_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the flag set by Animation_SetSecondCutAsChannel, popped as a bool from the frame
        /// base.
        /// </summary>
        public static unsafe bool Animation_GetSecondCutAsChannel(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetSecondCutAsChannel_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Stores a hit-point time; the float is pushed second, right after the handle.
        /// </summary>
        public static unsafe void Animation_SetHitPoint(NativePtr animation, float time)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref time);
                _s.Call(Animation_SetHitPoint_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Reads back the hit-point time as a float from the frame base.
        /// </summary>
        public static unsafe float Animation_GetHitPoint(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetHitPoint_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Stores a cancel-point time with the same two-push layout as Animation_SetHitPoint.
        /// </summary>
        public static unsafe void Animation_SetCancelPoint(NativePtr animation, float time)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref time);
                _s.Call(Animation_SetCancelPoint_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Reads back the cancel-point time as a float.
        /// </summary>
        public static unsafe float Animation_GetCancelPoint(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetCancelPoint_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Blend-in and blend-out times are read by two separate imports, but written together by
        /// Animation_SetBlendTime.
        /// </summary>
        public static unsafe float Animation_GetBlendInTime(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetBlendInTime_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Counterpart to Animation_GetBlendInTime for the blend-out value.
        /// </summary>
        public static unsafe float Animation_GetBlendOutTime(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetBlendOutTime_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Three pushes form the frame: handle, then blendInTime, then blendOutTime; swapping the
        /// two float pushes would exchange the values the import receives, since both have the same
        /// type.
        /// </summary>
        public static unsafe void Animation_SetBlendTime(NativePtr animation, float blendInTime, float blendOutTime)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref blendInTime);
                _s.Push(ref blendOutTime);
                _s.Call(Animation_SetBlendTime_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// The AnimLoopType enum is pushed by ref like the numeric arguments, so its size in the
        /// frame follows the enum's underlying type.
        /// </summary>
        public static unsafe void Animation_SetLoopType(NativePtr animation, AnimLoopType loopType)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref loopType);
                _s.Call(Animation_SetLoopType_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pops the loop type directly as AnimLoopType, so the value read back is interpreted with
        /// the same enum type that Animation_SetLoopType pushed.
        /// </summary>
        public static unsafe AnimLoopType Animation_GetLoopType(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetLoopType_Import, _p);
                AnimLoopType _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns a bool popped from the frame base; only the handle is pushed.
        /// </summary>
        public static unsafe bool Animation_HasOptimizableTrack(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_HasOptimizableTrack_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns a NativePtr for the clone; the return attribute records the C++ type Animation*
        /// for that handle, and the new name is pushed as a UTF8String after the source handle.
        /// </summary>
        [CppManual]
        [return: CppType("Animation*")]
        public static unsafe NativePtr Animation_Clone(NativePtr animation, UTF8String cloneName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(cloneName);
                _s.Call(Animation_Clone_Import, _p);
                NativePtr _r = default;
                // The clone's handle is read from the frame base like any other result, so the
                // handle pushed as the first argument and the returned handle share that starting
                // position.
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes the handle and the new track's name, then reads a bool result from the frame.
        /// </summary>
        [CppManual]
        public static unsafe bool Animation_CreateTrack(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(Animation_CreateTrack_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Same frame layout as Animation_CreateTrack: handle, then track name, with a bool read
        /// back.
        /// </summary>
        public static unsafe bool Animation_RemoveTrack(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(Animation_RemoveTrack_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Void call with only the handle in the frame, so nothing is popped and finally alone ends
        /// the frame.
        /// </summary>
        public static unsafe void Animation_RemoveAllTracks(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_RemoveAllTracks_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the track count as a uint popped from the frame base.
        /// </summary>
        public static unsafe uint Animation_GetNumTracks(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetNumTracks_Import, _p);
                uint _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Looks up a track by its name string; Animation_HasTrackByHash performs the same check
        /// from a StringHash.
        /// </summary>
        [CppManual]
        public static unsafe bool Animation_HasTrackByName(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(Animation_HasTrackByName_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// The StringHash is pushed by ref, unlike the name-based overload, which pushes a
        /// UTF8String by value.
        /// </summary>
        [CppManual]
        public static unsafe bool Animation_HasTrackByHash(NativePtr animation, StringHash trackNameHash)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref trackNameHash);
                _s.Call(Animation_HasTrackByHash_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Takes a uint index pushed after the handle and returns a UTF8String name.
        /// </summary>
        [CppManual]
        public static unsafe UTF8String Animation_GetTrackNameByIndex(NativePtr animation, uint trackIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref trackIndex);
                _s.Call(Animation_GetTrackNameByIndex_Import, _p);
                UTF8String _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Maps a StringHash back to a name string through the frame.
        /// </summary>
        [CppManual]
        public static unsafe UTF8String Animation_GetTrackNameByHash(NativePtr animation, StringHash trackNameHash)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref trackNameHash);
                _s.Call(Animation_GetTrackNameByHash_Import, _p);
                UTF8String _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Maps a name to a StringHash; combined with Animation_GetTrackNameByHash it converts
        /// between the two track identifiers.
        /// </summary>
        [CppManual]
        public static unsafe StringHash Animation_GetTrackNameHashByName(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(Animation_GetTrackNameHashByName_Import, _p);
                StringHash _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Track calls pass the animation handle plus the track name instead of a track handle, so
        /// every track operation repeats the name push. Returns the channel mask as a byte.
        /// </summary>
        [CppManual]
        public static unsafe byte AnimationTrack_GetChannelMask(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(AnimationTrack_GetChannelMask_Import, _p);
                byte _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Frame is handle, track name, then the byte mask; the bool result is read from the frame
        /// base.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_SetChannelMask(NativePtr animation, UTF8String trackName, byte channelMask)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref channelMask);
                _s.Call(AnimationTrack_SetChannelMask_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the key-frame count of the named track as a uint.
        /// </summary>
        [CppManual]
        public static unsafe uint AnimationTrack_GetNumKeyFrames(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(AnimationTrack_GetNumKeyFrames_Import, _p);
                uint _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns an AnimationKeyFrameSnapshot popped whole from the frame; the return attribute
        /// marks the result as structured.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Structured)]
        public static unsafe AnimationKeyFrameSnapshot AnimationTrack_GetKeyFrame(NativePtr animation, UTF8String trackName, uint keyFrameIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                // The uint index is pushed after the name, so the import finds the handle, name
                // and index in that order.
                _s.Push(ref keyFrameIndex);
                _s.Call(AnimationTrack_GetKeyFrame_Import, _p);
                AnimationKeyFrameSnapshot _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Frame is handle, track name, index, then the snapshot pushed by ref; the bool result is
        /// read back from the frame base.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_SetKeyFrame(NativePtr animation, UTF8String trackName, uint keyFrameIndex, AnimationKeyFrameSnapshot keyFrame)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref keyFrameIndex);
                _s.Push(ref keyFrame);
                _s.Call(AnimationTrack_SetKeyFrame_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Identical to AnimationTrack_InsertKeyFrame except that no index is pushed, so the frame
        /// holds only the handle, name and snapshot.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_AddKeyFrame(NativePtr animation, UTF8String trackName, AnimationKeyFrameSnapshot keyFrame)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref keyFrame);
                _s.Call(AnimationTrack_AddKeyFrame_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// The index precedes the snapshot in the frame, the same order AnimationTrack_SetKeyFrame
        /// uses.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_InsertKeyFrame(NativePtr animation, UTF8String trackName, uint keyFrameIndex, AnimationKeyFrameSnapshot keyFrame)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref keyFrameIndex);
                _s.Push(ref keyFrame);
                _s.Call(AnimationTrack_InsertKeyFrame_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes handle, track name and uint index; the bool result is popped from the frame base.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_RemoveKeyFrame(NativePtr animation, UTF8String trackName, uint keyFrameIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref keyFrameIndex);
                _s.Call(AnimationTrack_RemoveKeyFrame_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Takes only the handle and track name, and returns a bool popped from the frame.
        /// </summary>
        [CppManual]
        public static unsafe bool AnimationTrack_RemoveAllKeyFrames(NativePtr animation, UTF8String trackName)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Call(AnimationTrack_RemoveAllKeyFrames_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes a float time and then a uint previousIndex after the track name; both are value
        /// arguments, and only the uint result is returned.
        /// </summary>
        [CppManual]
        public static unsafe uint AnimationTrack_GetKeyFrameIndex(NativePtr animation, UTF8String trackName, float time, uint previousIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref time);
                // previousIndex is pushed last, after time; since the two differ in type, swapping
                // them would misalign the frame the import reads.
                _s.Push(ref previousIndex);
                _s.Call(AnimationTrack_GetKeyFrameIndex_Import, _p);
                uint _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes the time and the looped flag, then returns the result as an
        /// AnimationKeyFrameSnapshot, the same structured type AnimationTrack_GetKeyFrame returns.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Structured)]
        public static unsafe AnimationKeyFrameSnapshot AnimationTrack_Sample(NativePtr animation, UTF8String trackName, float time, bool looped)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(trackName);
                _s.Push(ref time);
                _s.Push(ref looped);
                _s.Call(AnimationTrack_Sample_Import, _p);
                AnimationKeyFrameSnapshot _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the trigger count as a uint.
        /// </summary>
        public static unsafe uint Animation_GetNumTriggers(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_GetNumTriggers_Import, _p);
                uint _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes the handle and a uint trigger index; no result is read back.
        /// </summary>
        public static unsafe void Animation_RemoveTrigger(NativePtr animation, uint triggerIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref triggerIndex);
                _s.Call(Animation_RemoveTrigger_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Void call with only the handle in the frame.
        /// </summary>
        public static unsafe void Animation_RemoveAllTriggers(NativePtr animation)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Call(Animation_RemoveAllTriggers_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Pushes the requested count as a uint after the handle, with nothing popped afterwards.
        /// </summary>
        public static unsafe void Animation_SetNumTriggers(NativePtr animation, uint numTriggers)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref numTriggers);
                _s.Call(Animation_SetNumTriggers_Import, _p);
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// A trigger's payload travels as two parts: a uint variantType and a UTF8String value.
        /// Animation_GetTriggerDataType and Animation_GetTriggerDataValue read those same two parts
        /// back.
        /// </summary>
        [CppManual]
        public static unsafe bool Animation_SetTrigger(NativePtr animation, uint triggerIndex, float time, uint variantType, UTF8String value)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref triggerIndex);
                _s.Push(ref time);
                _s.Push(ref variantType);
                // The value string is the last push and uses the by-value overload; every earlier
                // argument is pushed by ref.
                _s.Push(value);
                _s.Call(Animation_SetTrigger_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Differs from Animation_SetTrigger by pushing a timeIsNormalized flag in place of an
        /// index, directly after the float time.
        /// </summary>
        [CppManual]
        public static unsafe bool Animation_AddTrigger(NativePtr animation, float time, bool timeIsNormalized, uint variantType, UTF8String value)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref time);
                _s.Push(ref timeIsNormalized);
                _s.Push(ref variantType);
                _s.Push(value);
                _s.Call(Animation_AddTrigger_Import, _p);
                bool _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Reads back a trigger's time as a float for the given uint index.
        /// </summary>
        [CppManual]
        public static unsafe float Animation_GetTriggerTime(NativePtr animation, uint triggerIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref triggerIndex);
                _s.Call(Animation_GetTriggerTime_Import, _p);
                float _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the uint data-type code stored for the trigger, matching the variantType pushed
        /// by the setters.
        /// </summary>
        [CppManual]
        public static unsafe uint Animation_GetTriggerDataType(NativePtr animation, uint triggerIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref triggerIndex);
                _s.Call(Animation_GetTriggerDataType_Import, _p);
                uint _r = default;
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }

        /// <summary>
        /// Returns the trigger's value as a UTF8String, the counterpart of the value string pushed
        /// by Animation_SetTrigger and Animation_AddTrigger.
        /// </summary>
        [CppManual]
        public static unsafe UTF8String Animation_GetTriggerDataValue(NativePtr animation, uint triggerIndex)
        {
            var _s = UnmanagedMemoryStack.Instance;
            int _p = _s.Top;
            try
            {
                _s.Push(ref animation);
                _s.Push(ref triggerIndex);
                _s.Call(Animation_GetTriggerDataValue_Import, _p);
                UTF8String _r = default;
                // As in every getter, the result is popped at _p before finally resets Top to that
                // same position.
                _s.Pop(out _r, _p);
                return _r;
            }
            finally
            {
                _s.Top = _p;
            }
        }
    }
}
