/*
 * Exposes scene-node operations as static C# methods: physics contact-event masks, handle and
 * pointer conversion, transforms, cloning, child removal and XML loading. Each method forwards its
 * work to a native import that takes no parameters. Every wrapper saves the Top of the shared
 * UnmanagedMemoryStack.Instance as a frame base, pushes its arguments in declaration order, and
 * calls the import with that base. It then pops any result from the same base. The finally block
 * puts Top back to the saved value, so each call leaves the stack as it found it, even when Call
 * throws, and wrappers can run one after another without the stack growing.
 */
using System;
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name here and the DllImport library name on each entry point below are the same
    /// string, "BELRAVELImportNode".
    /// </summary>
    [WasmImport(Module = "BELRAVELImportNode")]
    class BELRAVELImportNode
    {
        /// <summary>
        /// Each extern takes no parameters and returns nothing, because arguments and results
        /// travel through the shared stack. The C# signature therefore says nothing about the real
        /// call contract, which is fixed only by the push order in the wrapper of the same name.
        /// </summary>
        [DllImport("BELRAVELImportNode", EntryPoint = "DisablePhysics2DContactEvent_Import")]
        [WasmImportLinkage]
        private static extern void DisablePhysics2DContactEvent_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "DisablePhysics3DContactEvent_Import")]
        [WasmImportLinkage]
        private static extern void DisablePhysics3DContactEvent_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "EnablePhysics2DContactEvent_Import")]
        [WasmImportLinkage]
        private static extern void EnablePhysics2DContactEvent_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "EnablePhysics3DContactEvent_Import")]
        [WasmImportLinkage]
        private static extern void EnablePhysics3DContactEvent_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "GetPhysics2DContactEventMask_Import")]
        [WasmImportLinkage]
        private static extern void GetPhysics2DContactEventMask_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "IsPhysics2DContactEventEnabled_Import")]
        [WasmImportLinkage]
        private static extern void IsPhysics2DContactEventEnabled_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "IsPhysics3DContactEventEnabled_Import")]
        [WasmImportLinkage]
        private static extern void IsPhysics3DContactEventEnabled_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeClone_Import")]
        [WasmImportLinkage]
        private static extern void NodeClone_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeHandleToPtr_Import")]
        [WasmImportLinkage]
        private static extern void NodeHandleToPtr_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeLoadXML_Import")]
        [WasmImportLinkage]
        private static extern void NodeLoadXML_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeLocalToWorld_Import")]
        [WasmImportLinkage]
        private static extern void NodeLocalToWorld_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeLookAt_Import")]
        [WasmImportLinkage]
        private static extern void NodeLookAt_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodePtrToHandle_Import")]
        [WasmImportLinkage]
        private static extern void NodePtrToHandle_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeRemoveAllChildren_Import")]
        [WasmImportLinkage]
        private static extern void NodeRemoveAllChildren_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeRotate_Import")]
        [WasmImportLinkage]
        private static extern void NodeRotate_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeSetWorldTransform_Import")]
        [WasmImportLinkage]
        private static extern void NodeSetWorldTransform_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeTranslate_Import")]
        [WasmImportLinkage]
        private static extern void NodeTranslate_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "NodeWorldToLocal_Import")]
        [WasmImportLinkage]
        private static extern void NodeWorldToLocal_Import();
        [DllImport("BELRAVELImportNode", EntryPoint = "SetPhysics2DContactEventMask_Import")]
        [WasmImportLinkage]
        private static extern void SetPhysics2DContactEventMask_Import();

        /// <summary>
        /// Pushes the node handle and then the mask, and lets the import read them from the frame
        /// that starts at top. Nothing is read back.
        /// </summary>
        public static void SetPhysics2DContactEventMask(UInt64 node, UInt32 mask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // This is the saved frame base: the import reads arguments from here, and the finally
            // block restores Top to it. For example, if Top is 100 on entry, the two pushes raise
            // it, and on return or on an exception it is 100 again.
            int top = stack.Top;
            try
            {
                // The push order is the argument layout the import expects. Swapping node and mask
                // would still compile, since the extern has no parameters, but the import would
                // get the wrong values.
                stack.Push(node);
                stack.Push(mask);
                stack.Call(SetPhysics2DContactEventMask_Import, top);
            }
            finally
            {
                // This runs on both a normal return and an exception, so a throwing Call cannot
                // leave the pushed arguments on the shared stack for the next wrapper to build on.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the node. The UInt32 result is written by the import into the frame and read
        /// back before Top is restored.
        /// </summary>
        public static UInt32 GetPhysics2DContactEventMask(UInt64 node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Call(GetPhysics2DContactEventMask_Import, top);
                UInt32 retValue;
                // The result is read relative to the frame base top, not the current top, so it
                // does not depend on how many bytes the arguments took.
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Uses the same push layout as SetPhysics2DContactEventMask (node, then a UInt32) but is
        /// bound to a different entry point, which is the only difference between them.
        /// </summary>
        public static void EnablePhysics2DContactEvent(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(EnablePhysics2DContactEvent_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static void DisablePhysics2DContactEvent(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(DisablePhysics2DContactEvent_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes node and eventMask, then reads a bool result from the frame base. The 2D and 3D
        /// versions of this check share this exact layout, and only the entry point tells them
        /// apart.
        /// </summary>
        public static bool IsPhysics2DContactEventEnabled(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(IsPhysics2DContactEventEnabled_Import, top);
                bool retValue;
                // The result is popped before the finally resets Top, because once Top is back at
                // the frame base the next wrapper's pushes start at that same base.
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The 3D enable, disable and check wrappers match the 2D ones push for push. This class
        /// has no 3D counterpart to the 2D mask getter and setter.
        /// </summary>
        public static void EnablePhysics3DContactEvent(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(EnablePhysics3DContactEvent_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static void DisablePhysics3DContactEvent(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(DisablePhysics3DContactEvent_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static bool IsPhysics3DContactEventEnabled(UInt64 node, UInt32 eventMask)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(eventMask);
                stack.Call(IsPhysics3DContactEventEnabled_Import, top);
                bool retValue;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes a UInt64 handle and pops a NativePtr from the frame base. NodePtrToHandle below
        /// does the opposite: it pushes a NativePtr and pops a UInt64.
        /// </summary>
        public static NativePtr NodeHandleToPtr(UInt64 handle)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(handle);
                stack.Call(NodeHandleToPtr_Import, top);
                // Pop assigns through its out parameter, so this default is always replaced and
                // never serves as a fallback result.
                NativePtr retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static UInt64 NodePtrToHandle(NativePtr ptr)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ptr);
                stack.Call(NodePtrToHandle_Import, top);
                UInt64 retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes node, target and up in that order and reads back a bool. This method does not
        /// check the vectors, so a zero up vector, or one parallel to the direction, reaches the
        /// import unchanged.
        /// </summary>
        public static bool NodeLookAt(UInt64 node, Vector3 target, Vector3 up)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(target);
                stack.Push(up);
                stack.Call(NodeLookAt_Import, top);
                bool retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The int space argument is pushed last as a raw value, with no named values or range
        /// check on this side. NodeRotate uses the same three-slot layout with a Quaternion in
        /// place of the Vector3.
        /// </summary>
        public static void NodeTranslate(UInt64 node, Vector3 delta, int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(delta);
                stack.Push(space);
                stack.Call(NodeTranslate_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static void NodeRotate(UInt64 node, Quaternion delta, int space)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(delta);
                stack.Push(space);
                stack.Call(NodeRotate_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the node, then position, rotation and scale. The import reads them in that order,
        /// so the pushes must stay in step with this layout if the parameters are reordered.
        /// </summary>
        public static void NodeSetWorldTransform(UInt64 node, Vector3 position, Quaternion rotation, Vector3 scale)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(position);
                stack.Push(rotation);
                stack.Push(scale);
                stack.Call(NodeSetWorldTransform_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes a node and a position and pops a Vector3 from the frame base. NodeWorldToLocal
        /// has the identical layout and differs only by entry point.
        /// </summary>
        public static Vector3 NodeLocalToWorld(UInt64 node, Vector3 position)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(position);
                stack.Call(NodeLocalToWorld_Import, top);
                Vector3 retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        public static Vector3 NodeWorldToLocal(UInt64 node, Vector3 position)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(position);
                stack.Call(NodeWorldToLocal_Import, top);
                Vector3 retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the UInt64 exactly as the import wrote it into the frame. This side does no
        /// check on it.
        /// </summary>
        public static UInt64 NodeClone(UInt64 node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Call(NodeClone_Import, top);
                UInt64 retValue = default;
                stack.Pop(out retValue, top);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the node and reads nothing back, so the caller learns nothing from this
        /// method about what the import did.
        /// </summary>
        public static void NodeRemoveAllChildren(UInt64 node)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Call(NodeRemoveAllChildren_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The UTF8String is pushed as a single stack value after the node, and its layout on the
        /// stack is left to UnmanagedMemoryStack.Push. The bool result is read from the frame base
        /// like in the other bool-returning wrappers.
        /// </summary>
        public static bool NodeLoadXML(UInt64 node, UTF8String resourcePath)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(node);
                stack.Push(resourcePath);
                stack.Call(NodeLoadXML_Import, top);
                bool retValue = default;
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
