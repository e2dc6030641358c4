using System;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

using BELRAVEL.Extension;
using EngineCommon;
using InterfaceDefinitionCommon;

using CodeGenerator;
using NodeHandle = System.UInt64;

namespace UrhoSharedInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportNodeExtra")]
    [CppAutoBind(IncludeCode = """
        #include <cstdint>
        #include <string>
        #include <Urho3D/Scene/Node.h>
        #include "../../Urho3DInterfaceDefinition/NodeHandleManager.h"
        using namespace Urho3D;

        static Node* BELRAVELImportNodeExtra_GetNode(uint64_t handle)
        {
            if (handle == 0)
                return nullptr;

            return static_cast<Node*>(BELRAVELImportEngine::NodeHandleManager::Instance().GetNode(handle));
        }

        #if SERVER_WASM
        static String BELRAVELImportNodeExtra_ToString(const std::string& value)
        {
            return String(value.c_str(), static_cast<unsigned>(value.size()));
        }
        #else
        static const String& BELRAVELImportNodeExtra_ToString(const String& value)
        {
            return value;
        }
        #endif
        """, ThisGetter = "BELRAVELImportNodeExtra_GetNode")]
    internal class BELRAVELImportNodeExtra
    {
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_AddChildAt_Import();
        [CppBind(Expression = "$this->AddTag(BELRAVELImportNodeExtra_ToString($1))")]
        public static void Node_AddTag(NodeHandle node, UTF8String tag)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(tag);
                stack.Call(Node_AddTag_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_AddTag_Import();
        [CppBind(Expression = "$this->AddTags(BELRAVELImportNodeExtra_ToString($1), $2)")]
        public static void Node_AddTags(NodeHandle node, UTF8String tags, byte separator)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(tags);
                stack.Push(ref separator);
                stack.Call(Node_AddTags_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_AddTags_Import();
        [CppBind(Expression = "$this->RemoveTag(BELRAVELImportNodeExtra_ToString($1))")]
        public static bool Node_RemoveTag(NodeHandle node, UTF8String tag)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(tag);
                stack.Call(Node_RemoveTag_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_RemoveTag_Import();
        public static void Node_RemoveAllTags(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_RemoveAllTags_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_RemoveAllTags_Import();
        [CppBind(Expression = "$this->HasTag(BELRAVELImportNodeExtra_ToString($1))")]
        public static bool Node_HasTag(NodeHandle node, UTF8String tag)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(tag);
                stack.Call(Node_HasTag_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_HasTag_Import();
        public static StringHash Node_GetNameHash(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetNameHash_Import, stackTop);
                StringHash _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetNameHash_Import();
        [CppBind(Expression = "$this")]
        [return: CppType("Node*")]
        public static NativePtr Node_GetNativePtr(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetNativePtr_Import, stackTop);
                NativePtr _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetNativePtr_Import();
        public static bool Node_IsChildOf(NodeHandle node, [CppType("Node*")] NativePtr ancestor)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref ancestor);
                stack.Call(Node_IsChildOf_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_IsChildOf_Import();
        public static void Node_SetDeepEnabled(NodeHandle node, bool enable)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref enable);
                stack.Call(Node_SetDeepEnabled_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetDeepEnabled_Import();
        public static void Node_ResetDeepEnabled(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_ResetDeepEnabled_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_ResetDeepEnabled_Import();
        public static void Node_SetEnabledRecursive(NodeHandle node, bool enable)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref enable);
                stack.Call(Node_SetEnabledRecursive_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetEnabledRecursive_Import();
        public static bool Node_IsEnabledSelf(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_IsEnabledSelf_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_IsEnabledSelf_Import();
        public static void Node_SetPaused(NodeHandle node, bool paused)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref paused);
                stack.Call(Node_SetPaused_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetPaused_Import();
        public static bool Node_IsPaused(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_IsPaused_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_IsPaused_Import();
        public static void Node_MarkDirty(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_MarkDirty_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_MarkDirty_Import();
        public static bool Node_IsDirty(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_IsDirty_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_IsDirty_Import();
        public static void Node_SetDirection(NodeHandle node, Vector3 direction)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref direction);
                stack.Call(Node_SetDirection_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetDirection_Import();
        public static Vector3 Node_GetDirection(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetDirection_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetDirection_Import();
        public static Vector3 Node_GetUp(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetUp_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetUp_Import();
        public static Vector3 Node_GetRight(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetRight_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetRight_Import();
        public static Vector2 Node_GetPosition2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetPosition2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetPosition2D_Import();
        [CppBind(MethodName = "SetPosition2D")]
        public static void Node_SetPosition2D(NodeHandle node, Vector2 position)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Call(Node_SetPosition2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetPosition2D_Import();
        public static float Node_GetRotation2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetRotation2D_Import, stackTop);
                float _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetRotation2D_Import();
        [CppBind(MethodName = "SetRotation2D")]
        public static void Node_SetRotation2D(NodeHandle node, float rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref rotation);
                stack.Call(Node_SetRotation2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetRotation2D_Import();
        public static Vector2 Node_GetScale2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetScale2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetScale2D_Import();
        [CppBind(MethodName = "SetScale2D")]
        public static void Node_SetScale2D(NodeHandle node, Vector2 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_SetScale2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetScale2D_Import();
        public static Matrix3x4 Node_GetTransform(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetTransform_Import, stackTop);
                Matrix3x4 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetTransform_Import();
        [CppBind(MethodName = "SetTransform")]
        public static void Node_SetTransformMatrix(NodeHandle node, Matrix3x4 transform)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref transform);
                stack.Call(Node_SetTransformMatrix_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetTransformMatrix_Import();
        public static void Node_SetWorldDirection(NodeHandle node, Vector3 direction)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref direction);
                stack.Call(Node_SetWorldDirection_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldDirection_Import();
        public static Vector3 Node_GetWorldDirection(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldDirection_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldDirection_Import();
        public static Vector3 Node_GetWorldUp(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldUp_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldUp_Import();
        public static Vector3 Node_GetWorldRight(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldRight_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldRight_Import();
        public static void Node_SetWorldScale(NodeHandle node, Vector3 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_SetWorldScale_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldScale_Import();
        [CppBind(MethodName = "SetWorldScale")]
        public static void Node_SetWorldScaleUniform(NodeHandle node, float scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_SetWorldScaleUniform_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldScaleUniform_Import();
        public static Vector3 Node_GetWorldScale(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldScale_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldScale_Import();
        public static Vector3 Node_GetSignedWorldScale(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetSignedWorldScale_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetSignedWorldScale_Import();
        public static Vector2 Node_GetWorldPosition2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldPosition2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldPosition2D_Import();
        [CppBind(MethodName = "SetWorldPosition2D")]
        public static void Node_SetWorldPosition2D(NodeHandle node, Vector2 position)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Call(Node_SetWorldPosition2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldPosition2D_Import();
        public static float Node_GetWorldRotation2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldRotation2D_Import, stackTop);
                float _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldRotation2D_Import();
        [CppBind(MethodName = "SetWorldRotation2D")]
        public static void Node_SetWorldRotation2D(NodeHandle node, float rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref rotation);
                stack.Call(Node_SetWorldRotation2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldRotation2D_Import();
        public static Vector2 Node_GetWorldScale2D(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldScale2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldScale2D_Import();
        [CppBind(MethodName = "SetWorldScale2D")]
        public static void Node_SetWorldScale2D(NodeHandle node, Vector2 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_SetWorldScale2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldScale2D_Import();
        public static Matrix3x4 Node_GetWorldTransform(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetWorldTransform_Import, stackTop);
                Matrix3x4 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetWorldTransform_Import();
        [CppBind(Expression = "$this->SetParent(BELRAVELImportNodeExtra_GetNode($1))")]
        public static void Node_SetParent(NodeHandle node, NodeHandle parent)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref parent);
                stack.Call(Node_SetParent_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetParent_Import();
        [CppBind(Expression = "$this->AddChild(BELRAVELImportNodeExtra_GetNode($1), $2)")]
        public static void Node_AddChildAt(NodeHandle node, NodeHandle child, uint index)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref child);
                stack.Push(ref index);
                stack.Call(Node_AddChildAt_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [CppBind(Expression = "$this->Translate2D($1, static_cast<TransformSpace>($2))")]
        public static void Node_Translate2D(NodeHandle node, Vector2 delta, int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref delta);
                stack.Push(ref space);
                stack.Call(Node_Translate2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Translate2D_Import();
        [CppBind(Expression = "$this->Rotate2D($1, static_cast<TransformSpace>($2))")]
        public static void Node_Rotate2D(NodeHandle node, float delta, int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref delta);
                stack.Push(ref space);
                stack.Call(Node_Rotate2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Rotate2D_Import();
        [CppBind(Expression = "$this->RotateAround2D($1, $2, static_cast<TransformSpace>($3))")]
        public static void Node_RotateAround2D(NodeHandle node, Vector2 point, float delta, int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref point);
                stack.Push(ref delta);
                stack.Push(ref space);
                stack.Call(Node_RotateAround2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_RotateAround2D_Import();
        [CppBind(Expression = "$this->Scale2D($1)")]
        public static void Node_Scale2D(NodeHandle node, Vector2 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_Scale2D_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Scale2D_Import();
        [CppBind(MethodName = "LocalToWorld")]
        public static Vector3 Node_LocalToWorldVector4(NodeHandle node, Vector4 value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref value);
                stack.Call(Node_LocalToWorldVector4_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_LocalToWorldVector4_Import();
        public static Vector2 Node_LocalToWorld2D(NodeHandle node, Vector2 value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref value);
                stack.Call(Node_LocalToWorld2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_LocalToWorld2D_Import();
        [CppBind(MethodName = "WorldToLocal")]
        public static Vector3 Node_WorldToLocalVector4(NodeHandle node, Vector4 value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref value);
                stack.Call(Node_WorldToLocalVector4_Import, stackTop);
                Vector3 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_WorldToLocalVector4_Import();
        public static Vector2 Node_WorldToLocal2D(NodeHandle node, Vector2 value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref value);
                stack.Call(Node_WorldToLocal2D_Import, stackTop);
                Vector2 _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_WorldToLocal2D_Import();
        public static uint Node_GetNumChildren(NodeHandle node, bool recursive)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref recursive);
                stack.Call(Node_GetNumChildren_Import, stackTop);
                uint _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetNumChildren_Import();
        public static uint Node_GetNumComponents(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetNumComponents_Import, stackTop);
                uint _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetNumComponents_Import();
        public static uint Node_GetNumNetworkComponents(NodeHandle node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Call(Node_GetNumNetworkComponents_Import, stackTop);
                uint _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetNumNetworkComponents_Import();
        public static bool Node_HasComponent(NodeHandle node, StringHash type)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref type);
                stack.Call(Node_HasComponent_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_HasComponent_Import();
        [CppBind(Expression = "$this->HasComponent(StringHash(BELRAVELImportNodeExtra_ToString($1)))")]
        public static bool Node_HasComponentByName(NodeHandle node, UTF8String type)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(type);
                stack.Call(Node_HasComponentByName_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_HasComponentByName_Import();
        [CppBind(Expression = "([&]() -> Component* { const auto& components = $this->GetComponents(); return $1 < components.Size() ? components[$1].Get() : nullptr; })()", DefaultReturn = "nullptr")]
        [return: CppType("Component*")]
        public static NativePtr Node_GetComponentByIndex(NodeHandle node, uint index)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref index);
                stack.Call(Node_GetComponentByIndex_Import, stackTop);
                NativePtr _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetComponentByIndex_Import();
        [return: CppType("Component*")]
        public static NativePtr Node_GetParentComponent(NodeHandle node, StringHash type, bool fullTraversal)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref type);
                stack.Push(ref fullTraversal);
                stack.Call(Node_GetParentComponent_Import, stackTop);
                NativePtr _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetParentComponent_Import();
        [CppBind(Expression = "$this->GetParentComponent(StringHash(BELRAVELImportNodeExtra_ToString($1)), $2)")]
        [return: CppType("Component*")]
        public static NativePtr Node_GetParentComponentByName(NodeHandle node, UTF8String type, bool fullTraversal)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(type);
                stack.Push(ref fullTraversal);
                stack.Call(Node_GetParentComponentByName_Import, stackTop);
                NativePtr _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_GetParentComponentByName_Import();
        public static void Node_ReorderComponent(NodeHandle node, [CppType("Component*")] NativePtr component, uint index)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref component);
                stack.Push(ref index);
                stack.Call(Node_ReorderComponent_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_ReorderComponent_Import();
        [CppBind(MethodName = "SetTransform")]
        public static void Node_SetTransformPositionRotation(NodeHandle node, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Push(ref rotation);
                stack.Call(Node_SetTransformPositionRotation_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetTransformPositionRotation_Import();
        [CppBind(MethodName = "SetTransform")]
        public static void Node_SetTransformUniformScale(NodeHandle node, Vector3 position, Quaternion rotation, float scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Push(ref rotation);
                stack.Push(ref scale);
                stack.Call(Node_SetTransformUniformScale_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetTransformUniformScale_Import();
        [CppBind(MethodName = "SetTransform")]
        public static void Node_SetTransformVectorScale(NodeHandle node, Vector3 position, Quaternion rotation, Vector3 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Push(ref rotation);
                stack.Push(ref scale);
                stack.Call(Node_SetTransformVectorScale_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetTransformVectorScale_Import();
        [CppBind(MethodName = "SetWorldTransform")]
        public static void Node_SetWorldTransformPositionRotation(NodeHandle node, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Push(ref rotation);
                stack.Call(Node_SetWorldTransformPositionRotation_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldTransformPositionRotation_Import();
        [CppBind(MethodName = "SetWorldTransform")]
        public static void Node_SetWorldTransformUniformScale(NodeHandle node, Vector3 position, Quaternion rotation, float scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref position);
                stack.Push(ref rotation);
                stack.Push(ref scale);
                stack.Call(Node_SetWorldTransformUniformScale_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_SetWorldTransformUniformScale_Import();
        public static void Node_RotateAround(NodeHandle node, Vector3 point, Quaternion delta, [CppType("TransformSpace")] int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref point);
                stack.Push(ref delta);
                stack.Push(ref space);
                stack.Call(Node_RotateAround_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_RotateAround_Import();
        public static void Node_Pitch(NodeHandle node, float angle, [CppType("TransformSpace")] int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref angle);
                stack.Push(ref space);
                stack.Call(Node_Pitch_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Pitch_Import();
        public static void Node_Yaw(NodeHandle node, float angle, [CppType("TransformSpace")] int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref angle);
                stack.Push(ref space);
                stack.Call(Node_Yaw_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Yaw_Import();
        public static void Node_Roll(NodeHandle node, float angle, [CppType("TransformSpace")] int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref angle);
                stack.Push(ref space);
                stack.Call(Node_Roll_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_Roll_Import();
        public static bool Node_LookAt(NodeHandle node, Vector3 target, Vector3 up, [CppType("TransformSpace")] int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref target);
                stack.Push(ref up);
                stack.Push(ref space);
                stack.Call(Node_LookAt_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_LookAt_Import();
        public static bool Node_LookAtDirection(NodeHandle node, Vector3 direction, Vector3 up)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref direction);
                stack.Push(ref up);
                stack.Call(Node_LookAtDirection_Import, stackTop);
                bool _result = default;
                stack.Pop(out _result, stackTop);
                return _result;
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_LookAtDirection_Import();
        [CppBind(MethodName = "Scale")]
        public static void Node_ScaleUniform(NodeHandle node, float scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_ScaleUniform_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_ScaleUniform_Import();
        [CppBind(MethodName = "Scale")]
        public static void Node_ScaleVector(NodeHandle node, Vector3 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var stackTop = stack.Top;
            try
            {
                stack.Push(ref node);
                stack.Push(ref scale);
                stack.Call(Node_ScaleVector_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }
        [DllImport("BELRAVELImportNodeExtra")]
        [WasmImportLinkage]
        private static extern void Node_ScaleVector_Import();
    }
}
