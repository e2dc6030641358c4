/*
 * Exposes Urho3D Animatable operations to managed code as static wrappers over parameterless
 * imports. Arguments and results travel through the shared UnmanagedMemoryStack singleton instead
 * of through the import signatures. Each wrapper records the stack's Top, pushes its arguments in
 * a fixed order, and invokes the matching _Import with that saved Top. Any result is then popped
 * against the same Top. The wrapper resets Top in a finally block on both return and exception, so
 * the stack keeps nothing between wrapper calls. Object animations are addressed by NativePtr
 * handle, and attribute animations also by a UTF8String name.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module string and the DllImport library name, taken from nameof of the class,
    /// both read "BELRAVELImportAnimatableClient". Renaming the class changes only the DllImport side
    /// and leaves the Module string as it is.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportAnimatableClient")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Scene/Animatable.h>
#include <Urho3D/Scene/ObjectAnimation.h>
#include <Urho3D/Scene/ValueAnimation.h>
using namespace Urho3D;")]
    class BELRAVELImportAnimatableClient
    {
        /// <summary>
        /// Each import here takes no parameters and returns void, so its real argument list exists
        /// only as the push sequence in the paired public wrapper. Adding or reordering an argument
        /// means editing that sequence, not this declaration.
        /// </summary>
        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_GetAttributeAnimation_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_GetAttributeAnimationSpeed_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_GetAttributeAnimationTime_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_GetAttributeAnimationWrapMode_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_GetObjectAnimation_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_RemoveAttributeAnimation_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_RemoveObjectAnimation_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_SetAttributeAnimation_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_SetAttributeAnimationSpeed_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_SetAttributeAnimationTime_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_SetAttributeAnimationWrapMode_Import();

        [WasmImportLinkage]
        [DllImport(nameof(BELRAVELImportAnimatableClient))]
        private static extern void Animatable_SetObjectAnimation_Import();

        /// <summary>
        /// Pushes the Animatable handle first and the ObjectAnimation handle second. The push order
        /// is the argument layout handed to the import, so swapping the two Push calls would pass
        /// the animation where the target belongs.
        /// </summary>
        public static void Animatable_SetObjectAnimation(NativePtr animatable, [CppType("ObjectAnimation*")] NativePtr objectAnimation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // Saved before any push, so the finally block can drop everything this call pushed.
            // Call and Pop also receive it as the base of this call's values.
            int memoryTop = stack.Top;
            // Because the reset sits in finally, an exception from Push or Call still returns Top
            // to the saved value and leaves no stray arguments above the caller's position.
            try
            {
                stack.Push(animatable);
                stack.Push(objectAnimation);
                stack.Call(Animatable_SetObjectAnimation_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [return: CppType("ObjectAnimation*")]
        public static NativePtr Animatable_GetObjectAnimation(NativePtr animatable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Call(Animatable_GetObjectAnimation_Import, memoryTop);
                // The initial NativePtr is only a placeholder. Pop assigns through out, so the
                // returned handle is whatever the import left on the stack.
                NativePtr objectAnimation = new NativePtr();
                stack.Pop(out objectAnimation, memoryTop);
                return objectAnimation;
            }
            finally { stack.Top = memoryTop; }
        }

        /// <summary>
        /// Pushes only the target handle; no animation handle is needed to clear the object
        /// animation.
        /// </summary>
        public static void Animatable_RemoveObjectAnimation(NativePtr animatable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Call(Animatable_RemoveObjectAnimation_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        /// <summary>
        /// Pushes five values in declaration order: target, attribute name, ValueAnimation handle,
        /// wrap mode, then speed. Wrap mode crosses as a plain uint tagged with the C++ WrapMode
        /// type, so no enum check happens on this side.
        /// </summary>
        public static void Animatable_SetAttributeAnimation(NativePtr animatable, UTF8String name, [CppType("ValueAnimation*")] NativePtr attributeAnimation, [CppType("WrapMode")] uint wrapMode, float speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Push(attributeAnimation);
                stack.Push(wrapMode);
                stack.Push(speed);
                stack.Call(Animatable_SetAttributeAnimation_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [return: CppType("ValueAnimation*")]
        public static NativePtr Animatable_GetAttributeAnimation(NativePtr animatable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Call(Animatable_GetAttributeAnimation_Import, memoryTop);
                // Same placeholder-then-Pop pattern as the object animation getter, here keyed by
                // the attribute name pushed after the target.
                NativePtr attribute_animation = new NativePtr();
                stack.Pop(out attribute_animation, memoryTop);
                return attribute_animation;
            }
            finally { stack.Top = memoryTop; }
        }

        
        /// <summary>
        /// The attribute animation to remove is identified by name alone; no ValueAnimation handle
        /// is pushed.
        /// </summary>
        public static void Animatable_RemoveAttributeAnimation(NativePtr animatable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Call(Animatable_RemoveAttributeAnimation_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        /// <summary>
        /// Any uint is forwarded unchanged to the import, because nothing here limits wrapMode to
        /// valid WrapMode values.
        /// </summary>
        public static void Animatable_SetAttributeAnimationWrapMode(NativePtr animatable, UTF8String name, [CppType("WrapMode")] uint wrapMode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Push(wrapMode);
                stack.Call(Animatable_SetAttributeAnimationWrapMode_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        [return: CppType("WrapMode")]
        public static uint Animatable_GetAttributeAnimationWrapMode(NativePtr animatable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Call(Animatable_GetAttributeAnimationWrapMode_Import, memoryTop);
                // The 0 is replaced by Pop's out value. The caller receives the same uint encoding
                // of WrapMode that the setters take.
                uint wrap_mode = 0;
                stack.Pop(out wrap_mode, memoryTop);
                return wrap_mode;
            }
            finally { stack.Top = memoryTop; }
        }

         /// <summary>
         /// Speed and time setters and getters share one shape. The target and name pick the
         /// attribute animation, and one float is pushed after them or popped after the call.
         /// </summary>
         public static void Animatable_SetAttributeAnimationSpeed(NativePtr animatable, UTF8String name, float speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Push(speed);
                stack.Call(Animatable_SetAttributeAnimationSpeed_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        public static float Animatable_GetAttributeAnimationSpeed(NativePtr animatable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Call(Animatable_GetAttributeAnimationSpeed_Import, memoryTop);
                // Pop overwrites the 0 through out, so the returned speed is the value read back
                // from the stack.
                float speed = 0;
                stack.Pop(out speed, memoryTop);
                return speed;
            }
            finally { stack.Top = memoryTop; }
        }

        /// <summary>
        /// Pushes target, name and time in that order; the time is a float with no range check on
        /// this side.
        /// </summary>
        public static void Animatable_SetAttributeAnimationTime(NativePtr animatable, UTF8String name, float time)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Push(time);
                stack.Call(Animatable_SetAttributeAnimationTime_Import, memoryTop);

            }
            finally { stack.Top = memoryTop; }
        }

        public static float Animatable_GetAttributeAnimationTime(NativePtr animatable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int memoryTop = stack.Top;
            try
            {
                stack.Push(animatable);
                stack.Push(name);
                stack.Call(Animatable_GetAttributeAnimationTime_Import, memoryTop);
                // As with speed, the preset 0 is replaced by Pop, and Top is reset only after the
                // value has been read.
                float time = 0;
                stack.Pop(out time, memoryTop);
                return time;
            }
            finally { stack.Top = memoryTop; }
        }
    }
}
