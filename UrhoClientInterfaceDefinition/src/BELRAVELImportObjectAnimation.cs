/*
 * Wraps operations on a native ObjectAnimation as static methods over parameterless imports. These
 * cover adding attribute animations, removing them by name or by ValueAnimation pointer, and
 * looking them up by name for the animation, its wrap mode or its speed. They also include
 * counting the animations, fetching a name by index and reading an info snapshot. Every wrapper
 * saves the Top of UnmanagedMemoryStack.Instance, pushes arguments in parameter order, calls the
 * import with that base, pops any result from it and restores Top in finally. On this side every
 * native object is a NativePtr and the wrap mode is a plain uint, while the CppType attributes
 * record the C++ types for the binding side.
 */
using System;
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// This uses the same stack-frame pattern as BELRAVELImportNode. IncludeCode supplies the headers
    /// and namespace for the generated C++ side, so that the ValueAnimation* and WrapMode names in
    /// the CppType attributes resolve there.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportObjectAnimation")]
    [CppAutoBind(IncludeCode =
"#include <Urho3D/Scene/ObjectAnimation.h>\r\n#include <Urho3D/Scene/ValueAnimation.h>\r\n#include <Urho3D/Scene/ValueAnimationInfo.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportObjectAnimation
    {
        /// <summary>
        /// Each import has an empty C# signature. Its real arguments are whatever the wrapper with
        /// the matching name pushes.
        /// </summary>
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_AddAttributeAnimation_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_AddAttributeAnimation_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetAttributeAnimation_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetAttributeAnimation_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetAttributeAnimationInfo_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetAttributeAnimationInfo_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetAttributeAnimationNameByIndex_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetAttributeAnimationNameByIndex_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetAttributeAnimationSpeed_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetAttributeAnimationSpeed_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetAttributeAnimationWrapMode_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetAttributeAnimationWrapMode_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_GetNumAttributeAnimations_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_GetNumAttributeAnimations_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_RemoveAttributeAnimation_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_RemoveAttributeAnimation_Import();
        [DllImport("BELRAVELImportObjectAnimation", EntryPoint = "ObjectAnimation_RemoveAttributeAnimationByAnimation_Import")]
        [WasmImportLinkage]
        private static extern void ObjectAnimation_RemoveAttributeAnimationByAnimation_Import();

        /// <summary>
        /// Pushes five values in parameter order: the ObjectAnimation pointer, the name, the
        /// ValueAnimation pointer, the wrap mode as a uint and the speed as a float. The wrap mode
        /// is tagged WrapMode for the C++ side, but here only its number is passed, with no check
        /// that it names a valid mode.
        /// </summary>
        public static void ObjectAnimation_AddAttributeAnimation(NativePtr objectAnimation,
                UTF8String name,
                [CppType("ValueAnimation*")]NativePtr attributeAnimation,
                [CppType("WrapMode")]uint wrapMode,
                float speed)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // This frame base is shared by the five pushes, the Call and the finally, and
            // restoring it drops all five pushed values at once.
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Push(attributeAnimation);
                stack.Push(wrapMode);
                stack.Push(speed);
                stack.Call(ObjectAnimation_AddAttributeAnimation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the object pointer and the name. The ByAnimation variant below instead pushes a
        /// ValueAnimation pointer in the second slot.
        /// </summary>
        public static void ObjectAnimation_RemoveAttributeAnimation(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Call(ObjectAnimation_RemoveAttributeAnimation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// CppBind names RemoveAttributeAnimation as the C++ method this wrapper binds to. The
        /// ByAnimation suffix in the C# name keeps it apart from the by-name wrapper above.
        /// </summary>
        [CppBind(MethodName = "RemoveAttributeAnimation")]
        public static void ObjectAnimation_RemoveAttributeAnimationByAnimation(NativePtr objectAnimation,
                [CppType("ValueAnimation*")] NativePtr attributeAnimation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(attributeAnimation);
                stack.Call(ObjectAnimation_RemoveAttributeAnimationByAnimation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The return attribute tags the popped NativePtr as a ValueAnimation* for the C++ side.
        /// Here it is an opaque pointer read from the frame base and returned without any null
        /// check.
        /// </summary>
        [return: CppType("ValueAnimation*")]
        public static NativePtr ObjectAnimation_GetAttributeAnimation(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Call(ObjectAnimation_GetAttributeAnimation_Import, top);
                NativePtr retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the wrap mode as the raw uint the import wrote. This matches the uint that
        /// ObjectAnimation_AddAttributeAnimation pushes, so the value passes both ways with no
        /// conversion on this side.
        /// </summary>
        [return: CppType("WrapMode")]
        public static uint ObjectAnimation_GetAttributeAnimationWrapMode(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Call(ObjectAnimation_GetAttributeAnimationWrapMode_Import, top);
                uint retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the pointer and the name, like the other lookups by name, and reads the
        /// speed back as the float the import wrote into the frame.
        /// </summary>
        public static float ObjectAnimation_GetAttributeAnimationSpeed(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Call(ObjectAnimation_GetAttributeAnimationSpeed_Import, top);
                float retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// This method and the two after it carry CppManual, but their C# bodies are built exactly
        /// like those of the unmarked wrappers.
        /// </summary>
        [CppManual]
        public static UInt32 ObjectAnimation_GetNumAttributeAnimations(NativePtr objectAnimation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Call(ObjectAnimation_GetNumAttributeAnimations_Import, top);
                UInt32 retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the object pointer and the UInt32 index, then pops a UTF8String. No range check
        /// on index is made here, so any check happens past the Call. For example, an index equal
        /// to the count is pushed as is.
        /// </summary>
        [CppManual]
        public static UTF8String ObjectAnimation_GetAttributeAnimationNameByIndex(NativePtr objectAnimation,
                UInt32 index)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(index);
                stack.Call(ObjectAnimation_GetAttributeAnimationNameByIndex_Import, top);
                UTF8String retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a whole ObjectAnimationInfoSnapshot from the frame base instead of a scalar. Its
        /// fields are filled by the import and not checked here.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.TypeWithoutCppReturnAttribute)]
        public static ObjectAnimationInfoSnapshot ObjectAnimation_GetAttributeAnimationInfo(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(objectAnimation);
                stack.Push(name);
                stack.Call(ObjectAnimation_GetAttributeAnimationInfo_Import, top);
                ObjectAnimationInfoSnapshot retValue = default;
                // Like every Pop in these wrappers, this reads the result before finally moves Top
                // back to the frame base, where the next call's pushes begin.
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
