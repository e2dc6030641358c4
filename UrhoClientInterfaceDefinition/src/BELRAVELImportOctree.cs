/*
 * Exposes native octree operations as static methods: sizing, adding and removing manual
 * drawables, spatial queries, raycasts, reading the level count, queueing drawable updates and
 * debug drawing. Arguments travel through a shared unmanaged memory stack rather than through
 * parameters. Each wrapper reads the stack's current top, pushes its arguments in a fixed order,
 * and invokes a parameterless import with that top as the frame start. Wrappers that return data
 * pop it from the same frame before returning. Every wrapper writes the saved top back in a
 * finally block, so a call leaves the stack at the height it found, even when the import throws.
 */
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The include text pulls in the Octree, OctreeQuery and Drawable headers and opens the Urho3D
    /// namespace, so bound native code can name those types unqualified. The WasmImport module name
    /// is the same library name that every DllImport below uses.
    /// </summary>
    [global::CodeGenerator.CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Octree.h>\r\n#include <Urho3D/Graphics/OctreeQuery.h>\r\n#include <Urho3D/Graphics/Drawable.h>\r\nusing namespace Urho3D;")]
    [global::CodeGenerator.WasmImport(Module = "BELRAVELImportOctree")]
    internal class BELRAVELImportOctree
    {
        /// <summary>
        /// No import declares parameters or a return value. Inputs and outputs move only through
        /// the unmanaged memory stack, so the push order in the matching wrapper is the only
        /// statement of what each import expects. Every entry point string equals its extern method
        /// name.
        /// </summary>
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_AddManualDrawable_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_AddManualDrawable_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_DrawDebugGeometry_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_DrawDebugGeometry_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetAllDrawables_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetAllDrawables_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetDrawablesBoundingBox_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetDrawablesBoundingBox_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetDrawablesFrustum_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetDrawablesFrustum_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetDrawablesPoint_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetDrawablesPoint_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetDrawablesSphere_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetDrawablesSphere_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_GetNumLevels_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_GetNumLevels_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_QueueUpdate_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_QueueUpdate_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_Raycast_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_Raycast_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_RaycastSingle_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_RaycastSingle_Import();
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_RemoveManualDrawable_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_RemoveManualDrawable_Import();
        /// <summary>
        /// SetSize has no CppManual marker, unlike most wrappers here; the other two without it are
        /// GetNumLevels and DrawDebugGeometry.
        /// </summary>
        [DllImport("BELRAVELImportOctree", EntryPoint = "Octree_SetSize_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Octree_SetSize_Import();
        /// <summary>
        /// Pushes the octree handle, then the box, then the level count. Push order defines the
        /// frame, so reordering these lines or changing the BoundingBox layout would shift every
        /// later argument. Nothing is popped because the import returns nothing.
        /// </summary>
        public static unsafe void Octree_SetSize(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.BoundingBox box, uint numLevels)
        {
            // This is the same singleton every wrapper uses, so a call made while another frame is
            // live stacks its own frame above that one.
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // Saved height where this call's frame begins. It is handed to Call, to Pop in
            // returning wrappers, and written back in finally.
            var top = __stack.Top;
            try
            {
                // In every wrapper, the octree handle is the first value in the frame, so the
                // first slot the import sees is always the octree.
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.BoundingBox>(ref box);
                __stack.Push<uint>(ref numLevels);
                // Call receives the import and the frame start. The import reaches its inputs
                // through the values pushed since top.
                __stack.Call(Octree_SetSize_Import, top);
            }
            finally
            {
                // Restoring Top drops the pushed arguments whether Call returned or threw. Without
                // this, each call would leave its frame behind and the stack would keep growing.
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Both parameters are NativePtr. CppType labels only the second as a Drawable pointer for
        /// the generated binding; the octree handle carries no such label.
        /// </summary>
        [global::CodeGenerator.CppManual]
        public static unsafe void Octree_AddManualDrawable(global::EngineCommon.NativePtr octree, [global::CodeGenerator.CppType("Drawable*")] global::EngineCommon.NativePtr drawable)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                // The drawable goes second, after the octree, and the native side reads the frame
                // in that order.
                __stack.Push<global::EngineCommon.NativePtr>(ref drawable);
                __stack.Call(Octree_AddManualDrawable_Import, top);
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Mirrors AddManualDrawable: the same two pushes in the same order, routed to the removal
        /// import.
        /// </summary>
        [global::CodeGenerator.CppManual]
        public static unsafe void Octree_RemoveManualDrawable(global::EngineCommon.NativePtr octree, [global::CodeGenerator.CppType("Drawable*")] global::EngineCommon.NativePtr drawable)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::EngineCommon.NativePtr>(ref drawable);
                __stack.Call(Octree_RemoveManualDrawable_Import, top);
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Point query. It pushes the handle, a Vector3, a byte of drawable flags and a uint view
        /// mask, four values in all. It then reads back an array of OctreeQueryResult.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeQueryResult[] Octree_GetDrawablesPoint(global::EngineCommon.NativePtr octree, global::System.Numerics.Vector3 point, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::System.Numerics.Vector3>(ref point);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_GetDrawablesPoint_Import, top);
                // Starts as a null array. Pop overwrites it with whatever the import wrote into
                // the frame.
                global::UrhoClientInterfaceDefinition.OctreeQueryResult[] __result = default;
                // Pop reads relative to top after the import has run. It sits inside try, so it
                // happens before the finally moves Top back down.
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame shape as the point query, four pushes ending in flags and mask. Only the
        /// second value differs: a BoundingBox instead of a Vector3.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeQueryResult[] Octree_GetDrawablesBoundingBox(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.BoundingBox box, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.BoundingBox>(ref box);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_GetDrawablesBoundingBox_Import, top);
                global::UrhoClientInterfaceDefinition.OctreeQueryResult[] __result = default;
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame shape again, with a Frustum struct as the second value. The result array is
        /// popped the same way.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeQueryResult[] Octree_GetDrawablesFrustum(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.Frustum frustum, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.Frustum>(ref frustum);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_GetDrawablesFrustum_Import, top);
                global::UrhoClientInterfaceDefinition.OctreeQueryResult[] __result = default;
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Sphere variant of the four-push query. The import in use is the only other difference
        /// from the box and frustum wrappers.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeQueryResult[] Octree_GetDrawablesSphere(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.Sphere sphere, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.Sphere>(ref sphere);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_GetDrawablesSphere_Import, top);
                global::UrhoClientInterfaceDefinition.OctreeQueryResult[] __result = default;
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// The only query without a shape. Three pushes instead of four, so the frame holds just
        /// the handle, flags and mask before the result array is popped.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeQueryResult[] Octree_GetAllDrawables(global::EngineCommon.NativePtr octree, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_GetAllDrawables_Import, top);
                global::UrhoClientInterfaceDefinition.OctreeQueryResult[] __result = default;
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// The longest frame in the class, with six pushes: handle, ray, query level, maxDistance,
        /// flags and mask. The wrapper does not inspect maxDistance, so any float reaches the
        /// import unchanged.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeRayQueryResult[] Octree_Raycast(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.Ray ray, global::UrhoClientInterfaceDefinition.OctreeRayQueryLevel level, float maxDistance, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.Ray>(ref ray);
                __stack.Push<global::UrhoClientInterfaceDefinition.OctreeRayQueryLevel>(ref level);
                __stack.Push<float>(ref maxDistance);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_Raycast_Import, top);
                global::UrhoClientInterfaceDefinition.OctreeRayQueryResult[] __result = default;
                // The result is popped as an array of OctreeRayQueryResult, not OctreeQueryResult,
                // matching the declared return type.
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeRayQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Takes the same six pushes as Raycast, in the same order. The result is popped as one
        /// OctreeRayQueryResult value rather than an array.
        /// </summary>
        [global::CodeGenerator.CppManual]
        [return: global::CodeGenerator.WasmCppReturn(global::CodeGenerator.CppReturnKind.Temporary)]
        public static unsafe global::UrhoClientInterfaceDefinition.OctreeRayQueryResult Octree_RaycastSingle(global::EngineCommon.NativePtr octree, global::UrhoClientInterfaceDefinition.Ray ray, global::UrhoClientInterfaceDefinition.OctreeRayQueryLevel level, float maxDistance, byte drawableFlags, uint viewMask)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::UrhoClientInterfaceDefinition.Ray>(ref ray);
                __stack.Push<global::UrhoClientInterfaceDefinition.OctreeRayQueryLevel>(ref level);
                __stack.Push<float>(ref maxDistance);
                __stack.Push<byte>(ref drawableFlags);
                __stack.Push<uint>(ref viewMask);
                __stack.Call(Octree_RaycastSingle_Import, top);
                // Starts as the struct's default value before Pop fills it from the frame.
                global::UrhoClientInterfaceDefinition.OctreeRayQueryResult __result = default;
                __stack.Pop<global::UrhoClientInterfaceDefinition.OctreeRayQueryResult>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// The only wrapper with a scalar return. It pushes just the octree handle, then pops a
        /// uint from the same frame before the finally resets Top.
        /// </summary>
        public static unsafe uint Octree_GetNumLevels(global::EngineCommon.NativePtr octree)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Call(Octree_GetNumLevels_Import, top);
                uint __result = default;
                __stack.Pop<uint>(out __result, top);
                return __result;
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Uses the same two-pointer frame as the add and remove wrappers: the octree first, then a
        /// pointer labeled as a Drawable.
        /// </summary>
        [global::CodeGenerator.CppManual]
        public static unsafe void Octree_QueueUpdate(global::EngineCommon.NativePtr octree, [global::CodeGenerator.CppType("Drawable*")] global::EngineCommon.NativePtr drawable)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<global::EngineCommon.NativePtr>(ref drawable);
                __stack.Call(Octree_QueueUpdate_Import, top);
            }
            finally
            {
                __stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes depthTest as a bool after the octree handle. Nothing is popped because the import
        /// returns nothing.
        /// </summary>
        public static unsafe void Octree_DrawDebugGeometry(global::EngineCommon.NativePtr octree, bool depthTest)
        {
            var __stack = global::BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = __stack.Top;
            try
            {
                __stack.Push<global::EngineCommon.NativePtr>(ref octree);
                __stack.Push<bool>(ref depthTest);
                __stack.Call(Octree_DrawDebugGeometry_Import, top);
            }
            finally
            {
                __stack.Top = top;
            }
        }
    }
}
