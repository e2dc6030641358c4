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
        /// Five values are pushed in declaration order. wrapMode travels as a uint but is typed
        /// WrapMode on the C++ side, so its width must match that enum as the native code reads it.
        /// </summary>
        public static void ObjectAnimation_AddAttributeAnimation(NativePtr objectAnimation,
                UTF8String name,
                [CppType("ValueAnimation*")]NativePtr attributeAnimation,
                [CppType("WrapMode")]uint wrapMode,
                float speed)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Push(attributeAnimation);
                temp.Push(wrapMode);
                // speed is pushed last, as a float.
                temp.Push(speed);
                temp.Call(ObjectAnimation_AddAttributeAnimation_Import, temp0);
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        public static void ObjectAnimation_RemoveAttributeAnimation(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Call(ObjectAnimation_RemoveAttributeAnimation_Import, temp0);
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        /// <summary>
        /// This binds to the engine's RemoveAttributeAnimation overload that takes a
        /// ValueAnimation*. The C# name and entry point keep the ByAnimation suffix so they stay
        /// distinct from the name-based removal export.
        /// </summary>
        [CppBind(MethodName = "RemoveAttributeAnimation")]
        public static void ObjectAnimation_RemoveAttributeAnimationByAnimation(NativePtr objectAnimation,
                [CppType("ValueAnimation*")] NativePtr attributeAnimation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(attributeAnimation);
                temp.Call(ObjectAnimation_RemoveAttributeAnimationByAnimation_Import, temp0);
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        /// <summary>
        /// The NativePtr returned here is typed ValueAnimation* natively and is popped without any
        /// null check.
        /// </summary>
        [return: CppType("ValueAnimation*")]
        public static NativePtr ObjectAnimation_GetAttributeAnimation(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Call(ObjectAnimation_GetAttributeAnimation_Import, temp0);
                NativePtr retValue = default;
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        /// <summary>
        /// The WrapMode enum comes back widened to uint. Callers compare it with the same values
        /// passed to ObjectAnimation_AddAttributeAnimation.
        /// </summary>
        [return: CppType("WrapMode")]
        public static uint ObjectAnimation_GetAttributeAnimationWrapMode(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Call(ObjectAnimation_GetAttributeAnimationWrapMode_Import, temp0);
                uint retValue = default;
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        public static float ObjectAnimation_GetAttributeAnimationSpeed(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Call(ObjectAnimation_GetAttributeAnimationSpeed_Import, temp0);
                float retValue = default;
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        /// <summary>
        /// This count is a UInt32, matching the UInt32 index taken by
        /// ObjectAnimation_GetAttributeAnimationNameByIndex. Out-of-range indices are not checked
        /// on this side.
        /// </summary>
        [CppManual]
        public static UInt32 ObjectAnimation_GetNumAttributeAnimations(NativePtr objectAnimation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Call(ObjectAnimation_GetNumAttributeAnimations_Import, temp0);
                UInt32 retValue = default;
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        [CppManual]
        public static UTF8String ObjectAnimation_GetAttributeAnimationNameByIndex(NativePtr objectAnimation,
                UInt32 index)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(index);
                temp.Call(ObjectAnimation_GetAttributeAnimationNameByIndex_Import, temp0);
                UTF8String retValue = default;
                // The UTF8String is popped from the frame base before finally resets Top.
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
        /// <summary>
        /// The whole ObjectAnimationInfoSnapshot is popped from the frame base in one read. Its
        /// managed layout must therefore match what the native side writes, field for field.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.TypeWithoutCppReturnAttribute)]
        public static ObjectAnimationInfoSnapshot ObjectAnimation_GetAttributeAnimationInfo(NativePtr objectAnimation,
                UTF8String name)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack temp = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int temp0 = temp.Top;
            try
            {
                temp.Push(objectAnimation);
                temp.Push(name);
                temp.Call(ObjectAnimation_GetAttributeAnimationInfo_Import, temp0);
                ObjectAnimationInfoSnapshot retValue = default;
                temp.Pop(out retValue, temp0);
                return retValue;
            }
            finally
            {
                temp.Top = temp0;
            }
        }
    }
}
