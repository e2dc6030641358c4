/*
 * Wraps Urho3D AnimatedSprite2D accessors as static managed methods that marshal through the
 * shared UnmanagedMemoryStack. Each method records Top, pushes the sprite handle and any further
 * arguments, and calls a parameterless _Import with the saved Top. When there is a result, it is
 * popped against that Top, and Top is reset in finally. The animation set, Spine animation state
 * and Spine skeleton come back as NativePtr handles, while animation and entity names come back as
 * UTF8String values. Loop mode crosses as the managed LoopMode2D enum rather than a raw uint.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
     /// <summary>
     /// The WasmImport module string and DllImport(nameof(BELRAVELImportAnimatedSprite2D)) both give
     /// "BELRAVELImportAnimatedSprite2D". The class name drives the DllImport side, so renaming the
     /// class splits the two names.
     /// </summary>
     [WasmImport(Module = "BELRAVELImportAnimatedSprite2D")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Urho2D/AnimatedSprite2D.h>
#include <Urho3D/Urho2D/AnimationSet2D.h>
using namespace Urho3D;")]
    class BELRAVELImportAnimatedSprite2D
    {
        /// <summary>
        /// Each import is private and declared directly above its public wrapper, so only this
        /// class can invoke it. The wrapper is what supplies the stack contents the import works
        /// on.
        /// </summary>
        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetAnimationSet_Import();

        /// <summary>
        /// The return is tagged as a C++ AnimationSet2D pointer. The value comes from Pop writing
        /// through out into the freshly created NativePtr.
        /// </summary>
        [return: CppType("AnimationSet2D*")]
        public static NativePtr AnimatedSprite2D_GetAnimationSet(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            // The try/finally returns Top to the saved value whether the call succeeds or throws,
            // so wrapper calls can follow one another without the stack growing.
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetAnimationSet_Import, memoryTop);
                NativePtr animationSet = new NativePtr();
                stack.Pop(out animationSet, memoryTop);
                return animationSet;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetAnimation_Import();

        /// <summary>
        /// Returns the current animation name as a UTF8String read back from the stack. Pop
        /// replaces the empty UTF8String through out before Top is reset.
        /// </summary>
        public static UTF8String AnimatedSprite2D_GetAnimation(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetAnimation_Import, memoryTop);
                UTF8String name = new UTF8String();
                stack.Pop(out name, memoryTop);
                return name;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetEntity_Import();

        /// <summary>
        /// Same shape as the animation-name getter: only the sprite handle is pushed, and the
        /// entity name is popped as a UTF8String.
        /// </summary>
        public static UTF8String AnimatedSprite2D_GetEntity(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetEntity_Import, memoryTop);
                UTF8String entity = new UTF8String();
                stack.Pop(out entity, memoryTop);
                return entity;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetLoopMode_Import();

        public static LoopMode2D AnimatedSprite2D_GetLoopMode(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetLoopMode_Import, memoryTop);
                // LM_DEFAULT is only the value held before Pop. Pop assigns through out, so the
                // returned mode is the one the import left on the stack.
                LoopMode2D loop_mode = LoopMode2D.LM_DEFAULT;
                stack.Pop(out loop_mode, memoryTop);
                return loop_mode;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetSpeed_Import();

        public static float AnimatedSprite2D_GetSpeed(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetSpeed_Import, memoryTop);
                // The 0 is replaced by Pop, so the returned speed is the value read back after the
                // call.
                float speed = 0;
                stack.Pop(out speed, memoryTop);
                return speed;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetAnimation_Import();
        /// <summary>
        /// Pushes sprite, animation name, then loop mode, so the name and its loop mode reach the
        /// import together in one call. The push order must match the layout the import expects.
        /// </summary>
        public static void AnimatedSprite2D_SetAnimation(NativePtr animatedSprite, UTF8String name, LoopMode2D loopMode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(name);
                stack.Push(loopMode);
                stack.Call(AnimatedSprite2D_SetAnimation_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetAnimationSet_Import();
        /// <summary>
        /// The set handle is tagged as a C++ AnimationSet2D pointer and pushed after the sprite
        /// handle.
        /// </summary>
        public static void AnimatedSprite2D_SetAnimationSet(NativePtr animatedSprite, [CppType("AnimationSet2D*")] NativePtr animationSet)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(animationSet);
                stack.Call(AnimatedSprite2D_SetAnimationSet_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetEntity_Import();
        /// <summary>
        /// Pushes the entity name after the sprite handle; the name passes unchanged to the import.
        /// </summary>
        public static void AnimatedSprite2D_SetEntity(NativePtr animatedSprite, UTF8String entity)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(entity);
                stack.Call(AnimatedSprite2D_SetEntity_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetLoopMode_Import();
        /// <summary>
        /// Sets loop mode alone, without an animation name, using the same LoopMode2D value type as
        /// SetAnimation.
        /// </summary>
        public static void AnimatedSprite2D_SetLoopMode(NativePtr animatedSprite, LoopMode2D loopMode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(loopMode);
                stack.Call(AnimatedSprite2D_SetLoopMode_Import, memoryTop);
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetSpeed_Import();
        /// <summary>
        /// Pushes the speed as a float after the sprite handle, with no range check on this side.
        /// </summary>
        public static void AnimatedSprite2D_SetSpeed(NativePtr animatedSprite, float speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(speed);
                stack.Call(AnimatedSprite2D_SetSpeed_Import, memoryTop);
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_SetListener_Import();

        /// <summary>
        /// Pushes a bool flag after the sprite handle. CppManual is attached here and on the two
        /// Spine getters below, but on no other wrapper in this class.
        /// </summary>
        [CppManual]
        public static void AnimatedSprite2D_SetListener(NativePtr animatedSprite, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Push(enable);
                stack.Call(AnimatedSprite2D_SetListener_Import, memoryTop);
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetSpineAnimationState_Import();

        /// <summary>
        /// Returns the Spine animation state as a NativePtr with no CppType tag on the return,
        /// unlike the AnimationSet2D getter.
        /// </summary>
        [CppManual]
        public static NativePtr AnimatedSprite2D_GetSpineAnimationState(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetSpineAnimationState_Import, memoryTop);
                NativePtr state = new NativePtr();
                stack.Pop(out state, memoryTop);
                return state;
            }
            finally { stack.Top = memoryTop; }
        }

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatedSprite2D))]
        private static extern void AnimatedSprite2D_GetSpineSkeleton_Import();

        /// <summary>
        /// Like the animation state getter, pushes only the sprite handle and pops an untagged
        /// NativePtr for the Spine skeleton before Top is reset.
        /// </summary>
        [CppManual]
        public static NativePtr AnimatedSprite2D_GetSpineSkeleton(NativePtr animatedSprite)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatedSprite);
                stack.Call(AnimatedSprite2D_GetSpineSkeleton_Import, memoryTop);
                NativePtr skeleton = new NativePtr();
                stack.Pop(out skeleton, memoryTop);
                return skeleton;
            }
            finally { stack.Top = memoryTop; }
        }
    }
}
