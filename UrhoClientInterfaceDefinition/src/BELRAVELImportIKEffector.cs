/*
 * Wraps a native inverse-kinematics effector object behind static C# methods that exchange data
 * with an imported module through one shared UnmanagedMemoryStack instead of through call
 * parameters. Each public method saves the stack's current Top, pushes the effector handle and
 * then any value, invokes a parameterless extern import with that saved Top, pops a result
 * relative to the same Top if there is one, and always restores Top in a finally block. The
 * wrappers share no state apart from that singleton stack, so every call leaves the stack exactly
 * as it found it. Getters and setters come in pairs, plus one debug-drawing call.
 */
using System.Runtime.InteropServices;
using Vector3 = System.Numerics.Vector3;
using Quaternion = System.Numerics.Quaternion;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL.Extension;

#pragma warning disable CS8981

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The Module name here matches the library name in every DllImport below, so the class and its
    /// imports point at the same import module.
    /// </summary>
    [CodeGenerator.WasmImportAttribute(
        Module = "BELRAVELImportIKEffector"
    )]
    [CodeGenerator.CppAutoBindAttribute(
        IncludeCode = """
                      #include <Urho3D/IK/IKEffector.h>
                      using namespace Urho3D;
                      """
    )]
    internal class BELRAVELImportIKEffector
    {
        /// <summary>
        /// Like every extern in this class, this import declares no parameters and no return value;
        /// arguments and results travel only through UnmanagedMemoryStack, and EntryPoint alone
        /// ties it to its native counterpart.
        /// </summary>
        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetTargetNode_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetTargetNode_Import();

        /// <summary>
        /// The result is carried as an opaque NativePtr on the managed side, while the attribute
        /// records that the native return type is Node*.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Node*")]
        public static NativePtr IKEffector_GetTargetNode(
            NativePtr effector
        )
        {
            // Saving Top before any push marks where this call's frame begins; the same value is
            // handed to Call and Pop so both work against this frame.
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                // The effector handle is always pushed first, so in every wrapper here it occupies
                // the first slot of the frame, ahead of any value argument.
                stack.Push(ref effector);
                // Passing the saved top tells the stack where this call's pushed arguments start.
                stack.Call(IKEffector_GetTargetNode_Import, top);

                NativePtr func_return;

                func_return = default(NativePtr);
                // The result is read back relative to the same saved top, after the import has
                // run.
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                // Restoring Top in finally discards the pushed arguments and any result even when
                // Call or Pop throws, so a failed call cannot leave the shared stack displaced for
                // the next wrapper.
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetTargetNode_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetTargetNode_Import();

        /// <summary>
        /// The target node is passed as a raw NativePtr; the attribute on the parameter records its
        /// native type as Node*, mirroring the getter above.
        /// </summary>
        public static void IKEffector_SetTargetNode(
            NativePtr effector,
            [CodeGenerator.CppTypeAttribute("Node*")]
            NativePtr targetNode
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                // The order effector, then target node fixes the frame layout; swapping these two
                // pushes would swap the two frame slots.
                stack.Push(ref targetNode);
                stack.Call(IKEffector_SetTargetNode_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetTargetName_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetTargetName_Import();

        /// <summary>
        /// The name comes back as a UTF8String popped from the frame, using the same save, push,
        /// call, pop and restore sequence as the other getters.
        /// </summary>
        public static UTF8String IKEffector_GetTargetName(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetTargetName_Import, top);

                UTF8String func_return;

                func_return = default(UTF8String);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetTargetName_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetTargetName_Import();

        public static void IKEffector_SetTargetName(
            NativePtr effector,
            UTF8String targetName
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                // Unlike every other argument in this class, the string is pushed through the
                // by-value Push overload rather than by ref.
                stack.Push(targetName);
                stack.Call(IKEffector_SetTargetName_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetTargetPosition_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetTargetPosition_Import();

        /// <summary>
        /// The position is returned as a System.Numerics Vector3 popped directly from the frame, so
        /// the frame must hold the vector's three floats after the import returns.
        /// </summary>
        public static Vector3 IKEffector_GetTargetPosition(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetTargetPosition_Import, top);

                Vector3 func_return;

                func_return = default(Vector3);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetTargetPosition_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetTargetPosition_Import();

        /// <summary>
        /// The Vector3 is pushed by ref after the handle; nothing on the managed side checks or
        /// adjusts its components before forwarding them.
        /// </summary>
        public static void IKEffector_SetTargetPosition(
            NativePtr effector,
            Vector3 targetPosition
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref targetPosition);
                stack.Call(IKEffector_SetTargetPosition_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetTargetRotation_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetTargetRotation_Import();

        /// <summary>
        /// The rotation is read back as a System.Numerics Quaternion popped straight from the
        /// frame, with no normalization applied on the managed side.
        /// </summary>
        public static Quaternion IKEffector_GetTargetRotation(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetTargetRotation_Import, top);

                Quaternion func_return;

                func_return = default(Quaternion);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetTargetRotation_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetTargetRotation_Import();

        /// <summary>
        /// The quaternion is forwarded as given; a non-unit quaternion is not normalized here
        /// before the push.
        /// </summary>
        public static void IKEffector_SetTargetRotation(
            NativePtr effector,
            Quaternion targetRotation
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref targetRotation);
                stack.Call(IKEffector_SetTargetRotation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetTargetRotationEuler_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetTargetRotationEuler_Import();

        /// <summary>
        /// The Euler form uses the same Vector3 type as the target position; only the entry point
        /// distinguishes it, so the two getters must not be confused when called.
        /// </summary>
        public static Vector3 IKEffector_GetTargetRotationEuler(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetTargetRotationEuler_Import, top);

                Vector3 func_return;

                func_return = default(Vector3);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetTargetRotationEuler_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetTargetRotationEuler_Import();

        /// <summary>
        /// Setting the rotation through Euler angles goes through its own import, separate from the
        /// quaternion setter above.
        /// </summary>
        public static void IKEffector_SetTargetRotationEuler(
            NativePtr effector,
            Vector3 targetRotationEuler
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref targetRotationEuler);
                stack.Call(IKEffector_SetTargetRotationEuler_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetChainLength_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetChainLength_Import();

        /// <summary>
        /// The chain length comes back as an unsigned 32-bit value popped from the frame.
        /// </summary>
        public static uint IKEffector_GetChainLength(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetChainLength_Import, top);

                uint func_return;
                func_return = default(uint);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetChainLength_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetChainLength_Import();

        /// <summary>
        /// Any uint is forwarded unchanged, including 0 and very large values; no range check
        /// happens before the push.
        /// </summary>
        public static void IKEffector_SetChainLength(
            NativePtr effector,
            uint chainLength
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref chainLength);
                stack.Call(IKEffector_SetChainLength_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetWeight_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetWeight_Import();

        /// <summary>
        /// The weight is returned as a single-precision float popped from the frame.
        /// </summary>
        public static float IKEffector_GetWeight(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetWeight_Import, top);

                float func_return;
                func_return = default(float);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetWeight_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetWeight_Import();

        /// <summary>
        /// The float is pushed as given, with no clamping, so values outside any expected range,
        /// including NaN, reach the import unchanged.
        /// </summary>
        public static void IKEffector_SetWeight(
            NativePtr effector,
            float weight
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref weight);
                stack.Call(IKEffector_SetWeight_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetRotationWeight_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetRotationWeight_Import();

        /// <summary>
        /// The rotation weight is a separate float from the weight above and is read through its
        /// own entry point.
        /// </summary>
        public static float IKEffector_GetRotationWeight(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetRotationWeight_Import, top);

                float func_return;
                func_return = default(float);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetRotationWeight_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetRotationWeight_Import();

        /// <summary>
        /// Although the parameter is called weight, it goes to the rotation-weight import, not to
        /// the one used by IKEffector_SetWeight.
        /// </summary>
        public static void IKEffector_SetRotationWeight(
            NativePtr effector,
            float weight
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref weight);
                stack.Call(IKEffector_SetRotationWeight_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetRotationDecay_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetRotationDecay_Import();

        /// <summary>
        /// The decay value is popped as a float using the same frame pattern as the two weight
        /// getters.
        /// </summary>
        public static float IKEffector_GetRotationDecay(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetRotationDecay_Import, top);

                float func_return;
                func_return = default(float);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetRotationDecay_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetRotationDecay_Import();

        /// <summary>
        /// The decay is forwarded without validation, pushed after the handle like every other
        /// setter argument.
        /// </summary>
        public static void IKEffector_SetRotationDecay(
            NativePtr effector,
            float decay
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref decay);
                stack.Call(IKEffector_SetRotationDecay_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_DrawDebugGeometry_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_DrawDebugGeometry_Import();

        /// <summary>
        /// This call returns nothing; it pushes the handle and the depth-test flag, then runs the
        /// import for its effect alone.
        /// </summary>
        public static void IKEffector_DrawDebugGeometry(
            NativePtr effector,
            bool depthTest
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                // The bool is pushed by ref like the other value arguments, so the frame holds it
                // as a bool-sized value.
                stack.Push(ref depthTest);
                stack.Call(IKEffector_DrawDebugGeometry_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetWEIGHT_NLERP_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetWEIGHT_NLERP_Import();

        /// <summary>
        /// The attribute supplies an explicit native method name, GetWEIGHT_NLERP, for this wrapper
        /// instead of leaving it to be inferred.
        /// </summary>
        [CppBind(MethodName = "GetWEIGHT_NLERP")]
        public static bool IKEffector_GetWEIGHT_NLERP(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                // The flag is read back as a bool popped from the frame after the handle has been
                // consumed by the call.
                stack.Push(ref effector);
                stack.Call(IKEffector_GetWEIGHT_NLERP_Import, top);

                bool func_return;
                func_return = default(bool);
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetWEIGHT_NLERP_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetWEIGHT_NLERP_Import();

        /// <summary>
        /// The explicit name pairs this setter with the getter above under the same WEIGHT_NLERP
        /// spelling.
        /// </summary>
        [CppBind(MethodName = "SetWEIGHT_NLERP")]
        public static void IKEffector_SetWEIGHT_NLERP(
            NativePtr effector,
            bool enable
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                // The enable flag follows the handle in the frame, matching the order of every
                // other setter.
                stack.Push(ref enable);
                stack.Call(IKEffector_SetWEIGHT_NLERP_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_GetINHERIT_PARENT_ROTATION_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_GetINHERIT_PARENT_ROTATION_Import();

        /// <summary>
        /// Like the WEIGHT_NLERP pair, this getter carries an explicit native method name rather
        /// than one derived from the wrapper name.
        /// </summary>
        [CppBind(MethodName = "GetINHERIT_PARENT_ROTATION")]
        public static bool IKEffector_GetINHERIT_PARENT_ROTATION(
            NativePtr effector
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Call(IKEffector_GetINHERIT_PARENT_ROTATION_Import, top);

                bool func_return;
                func_return = default(bool);
                // The popped bool is the wrapper's only result; the handle pushed earlier is
                // discarded when Top is restored.
                stack.Pop(out func_return, top);

                return func_return;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport(
            "BELRAVELImportIKEffector",
            EntryPoint = "IKEffector_SetINHERIT_PARENT_ROTATION_Import"
        )]
        [WasmImportLinkage]
        static extern void IKEffector_SetINHERIT_PARENT_ROTATION_Import();

        /// <summary>
        /// This setter closes the pair started by the INHERIT_PARENT_ROTATION getter and uses the
        /// same naming through its attribute.
        /// </summary>
        [CppBind(MethodName = "SetINHERIT_PARENT_ROTATION")]
        public static void IKEffector_SetINHERIT_PARENT_ROTATION(
            NativePtr effector,
            bool enable
        )
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(ref effector);
                stack.Push(ref enable);
                stack.Call(IKEffector_SetINHERIT_PARENT_ROTATION_Import, top);
            }
            finally
            {
                // As everywhere in this class, resetting Top here is what keeps repeated or
                // failing calls from growing the shared stack.
                stack.Top = top;
            }
        }
    }
}
