/*
 * Wraps operations on an Urho3D scene as native imports that take no parameters, fed entirely
 * through the shared UnmanagedMemoryStack. The operations cover clearing, update control, time
 * scale and elapsed time, checksum, free ID allocation, node and component lookup by ID, tag
 * queries, variable names, and smoothing settings. Every wrapper except Scene_IsReplicatedID
 * pushes the scene pointer first, then its other arguments in parameter order. It then calls its
 * import with the saved Top and pops any result from that same position. Top is restored in
 * finally, so each call leaves the stack as it found it.
 */
using System;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The IncludeCode C++ defines a conversion helper with two builds. Under SERVER_WASM it builds
    /// an Urho3D String from a std::string's characters and explicit size. Otherwise it hands back
    /// the given String by const reference. Scene_SetVarNamesAttr's bind expression calls this
    /// helper, so that expression compiles with either incoming string type.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/Scene/Scene.h>\r\nusing namespace Urho3D;\r\n\r\n#if SERVER_WASM\r\nstatic String BELRAVELImportSceneGraphSync_ToString(const std::string& value)\r\n{\r\n    return String(value.c_str(), static_cast<unsigned>(value.size()));\r\n}\r\n#else\r\nstatic const String& BELRAVELImportSceneGraphSync_ToString(const String& value)\r\n{\r\n    return value;\r\n}\r\n#endif")]
    [WasmImport(Module = "BELRAVELImportSceneGraphSync")]
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class BELRAVELImportSceneGraphSync
    {
        /// <summary>
        /// Each import below has no parameters and no return value. The matching wrapper's push and
        /// pop sequence is the only description of what the import consumes and produces.
        /// </summary>
        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_Clear_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetChecksum_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetComponent_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetElapsedTime_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetFreeComponentID_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetFreeNodeID_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetNode_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetNodesWithTag_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetSmoothingConstant_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetSnapThreshold_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetTimeScale_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetVarName_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_GetVarNamesAttr_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_IsReplicatedID_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_IsThreadedUpdate_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_IsUpdateEnabled_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetElapsedTime_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetSmoothingConstant_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetSnapThreshold_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetTimeScale_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetUpdateEnabled_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_SetVarNamesAttr_Import();

        [DllImport("BELRAVELImportSceneGraphSync")]
        [WasmImportLinkage]
        private static extern void Scene_Update_Import();

        /// <summary>
        /// The two bools are distinguished only by push order, so clearReplicated must stay ahead
        /// of clearLocal after the scene pointer.
        /// </summary>
        public static void Scene_Clear(NativePtr scene, bool clearReplicated, bool clearLocal)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<bool>(ref clearReplicated);
                stack.Push<bool>(ref clearLocal);
                stack.Call(Scene_Clear_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// This is the getter layout shared by the bool and float queries below: push the scene,
        /// call, then pop one value of the declared type from the saved Top.
        /// </summary>
        public static bool Scene_IsUpdateEnabled(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_IsUpdateEnabled_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Scene_SetUpdateEnabled(NativePtr scene, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<bool>(ref enable);
                stack.Call(Scene_SetUpdateEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static float Scene_GetTimeScale(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetTimeScale_Import, top);
                stack.Pop<float>(out float result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The scale is pushed exactly as given. This wrapper does no validation, so zero, negative
        /// or non-finite floats reach the native call unchanged.
        /// </summary>
        public static void Scene_SetTimeScale(NativePtr scene, float scale)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<float>(ref scale);
                stack.Call(Scene_SetTimeScale_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static float Scene_GetElapsedTime(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetElapsedTime_Import, top);
                stack.Pop<float>(out float result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Scene_SetElapsedTime(NativePtr scene, float time)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<float>(ref time);
                stack.Call(Scene_SetElapsedTime_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The checksum is read back as a 32-bit unsigned value.
        /// </summary>
        public static UInt32 Scene_GetChecksum(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetChecksum_Import, top);
                stack.Pop<UInt32>(out UInt32 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static bool Scene_IsThreadedUpdate(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_IsThreadedUpdate_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// mode is a C# int here but is declared as the C++ CreateMode enum for the generated
        /// binding. Callers pass the numeric value of the enum member they mean.
        /// </summary>
        public static UInt32 Scene_GetFreeNodeID(NativePtr scene, [CppType("CreateMode")] int mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                // mode is pushed as an int after the scene pointer. Scene_GetFreeComponentID uses
                // the same two-argument layout.
                stack.Push<int>(ref mode);
                stack.Call(Scene_GetFreeNodeID_Import, top);
                stack.Pop<UInt32>(out UInt32 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static UInt32 Scene_GetFreeComponentID(NativePtr scene, [CppType("CreateMode")] int mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<int>(ref mode);
                stack.Call(Scene_GetFreeComponentID_Import, top);
                stack.Pop<UInt32>(out UInt32 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// No scene is pushed, because the bind expression calls Scene::IsReplicatedID as a static
        /// function with $0, the id, as its only argument.
        /// </summary>
        [CppBind(Expression = "Scene::IsReplicatedID($0)")]
        public static bool Scene_IsReplicatedID(UInt32 id)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The id is the frame's only value, so the import's frame starts with it at the
                // saved Top.
                stack.Push<UInt32>(ref id);
                stack.Call(Scene_IsReplicatedID_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns an array built from a native vector, per the VectorToArray return kind. The tag
        /// is pushed as a UTF8String after the scene pointer.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.VectorToArray)]
        public static UInt64[] Scene_GetNodesWithTag(NativePtr scene, UTF8String tag)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push(tag);
                stack.Call(Scene_GetNodesWithTag_Import, top);
                // The array overload of Pop reads the whole sequence back as 64-bit unsigned
                // elements in one step.
                stack.Pop<UInt64>(out UInt64[] result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The hash is pushed as a StringHash value after the scene pointer, and the matching name
        /// comes back as a UTF8String.
        /// </summary>
        [CppManual]
        public static UTF8String Scene_GetVarName(NativePtr scene, StringHash hash)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<StringHash>(ref hash);
                stack.Call(Scene_GetVarName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The variable names attribute moves as a single UTF8String in both directions: popped
        /// here, pushed by Scene_SetVarNamesAttr.
        /// </summary>
        [CppManual]
        public static UTF8String Scene_GetVarNamesAttr(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetVarNamesAttr_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// In the bind expression, $1 refers to value, the second parameter. It passes through the
        /// helper from the IncludeCode above, so the same call compiles in both the SERVER_WASM and
        /// the other build.
        /// </summary>
        [CppBind(Expression = "$this->SetVarNamesAttr(BELRAVELImportSceneGraphSync_ToString($1))")]
        public static void Scene_SetVarNamesAttr(NativePtr scene, UTF8String value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push(value);
                stack.Call(Scene_SetVarNamesAttr_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// timeStep is pushed unchanged after the scene pointer. This wrapper neither checks nor
        /// clamps it, so zero or negative steps reach the native side as given.
        /// </summary>
        public static void Scene_Update(NativePtr scene, float timeStep)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<float>(ref timeStep);
                stack.Call(Scene_Update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The result is a native pointer declared as Node* for the C++ binding and returned here
        /// as an opaque NativePtr. The id is pushed as a 32-bit unsigned value, the same width as
        /// the IDs returned by Scene_GetFreeNodeID.
        /// </summary>
        [return: CppType("Node*")]
        public static NativePtr Scene_GetNode(NativePtr scene, UInt32 id)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<UInt32>(ref id);
                stack.Call(Scene_GetNode_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// This has the same layout as Scene_GetNode, but the returned pointer is declared as
        /// Component* for the binding. Callers should treat it as a component pointer, not a node
        /// pointer.
        /// </summary>
        [return: CppType("Component*")]
        public static NativePtr Scene_GetComponent(NativePtr scene, UInt32 id)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<UInt32>(ref id);
                stack.Call(Scene_GetComponent_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The smoothing constant and the snap threshold each have a getter and setter using the
        /// scene-then-float layout.
        /// </summary>
        public static float Scene_GetSmoothingConstant(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetSmoothingConstant_Import, top);
                stack.Pop<float>(out float result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The new constant is pushed without any range check in this wrapper.
        /// </summary>
        public static void Scene_SetSmoothingConstant(NativePtr scene, float constant)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<float>(ref constant);
                stack.Call(Scene_SetSmoothingConstant_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static float Scene_GetSnapThreshold(NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Call(Scene_GetSnapThreshold_Import, top);
                stack.Pop<float>(out float result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// As with the smoothing constant, the threshold goes to the native side exactly as passed.
        /// </summary>
        public static void Scene_SetSnapThreshold(NativePtr scene, float threshold)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref scene);
                stack.Push<float>(ref threshold);
                stack.Call(Scene_SetSnapThreshold_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
