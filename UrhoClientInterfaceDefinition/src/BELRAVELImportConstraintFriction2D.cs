/*
 * Reads and writes a friction constraint's anchor, maximum force and maximum torque through static
 * wrappers over a native handle. Each wrapper records the shared stack's Top and pushes the
 * handle, plus the new value for setters. It then calls a parameterless import with that frame
 * base and, for getters, pops a float or Vector2 result from the same base. Top is reset in
 * finally. The wrappers keep no state of their own, so they can be called in any order.
 */
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module matches the DllImport library name used by every stub in this class.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraintFriction2D")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Urho2D/ConstraintFriction2D.h>
using namespace Urho3D;"
    )]
    internal class BELRAVELImportConstraintFriction2D
    {

        /// <summary>
        /// Returns the anchor as a Vector2, so Pop reads two floats from the frame base.
        /// </summary>
        public static Vector2 ConstraintFriction2D_GetAnchor(NativePtr constraintFriction2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            // This is the frame base: Call and Pop both address the frame through it, and finally
            // writes it back to Top.
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Call(ConstraintFriction2D_GetAnchor_Import, stackLocation);
                Vector2 returnValue = default;
                // Reading from stackLocation ties the result to this call's frame, whatever Top
                // holds after the import.
                stackMemory.Pop(out returnValue, stackLocation);
                return returnValue;
            }
            finally
            {
                // Resetting Top here releases the pushed handle even when Call or Pop throws, so
                // later wrappers start from the same base.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_GetAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_GetAnchor_Import();

        /// <summary>
        /// Returns the maximum force as a float; only the handle is pushed.
        /// </summary>
        public static float ConstraintFriction2D_GetMaxForce(NativePtr constraintFriction2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Call(ConstraintFriction2D_GetMaxForce_Import, stackLocation);
                float returnValue = default;
                stackMemory.Pop(out returnValue, stackLocation);
                return returnValue;
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_GetMaxForce_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_GetMaxForce_Import();

        /// <summary>
        /// Returns the maximum torque as a float through the same push, call and pop sequence.
        /// </summary>
        public static float ConstraintFriction2D_GetMaxTorque(NativePtr constraintFriction2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Call(ConstraintFriction2D_GetMaxTorque_Import, stackLocation);
                float returnValue = default;
                stackMemory.Pop(out returnValue, stackLocation);
                return returnValue;
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_GetMaxTorque_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_GetMaxTorque_Import();

        /// <summary>
        /// Pushes the handle, then the Vector2 anchor, so the frame holds them in parameter order;
        /// nothing is popped.
        /// </summary>
        public static void ConstraintFriction2D_SetAnchor(NativePtr constraintFriction2D, Vector2 anchor)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Push(ref anchor);
                stackMemory.Call(ConstraintFriction2D_SetAnchor_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_SetAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_SetAnchor_Import();

        /// <summary>
        /// Pushes the handle followed by the float limit, and the import reads both from the frame
        /// at stackLocation.
        /// </summary>
        public static void ConstraintFriction2D_SetMaxForce(NativePtr constraintFriction2D, float maxForce)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Push(ref maxForce);
                stackMemory.Call(ConstraintFriction2D_SetMaxForce_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_SetMaxForce_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_SetMaxForce_Import();

        /// <summary>
        /// Same layout as the force setter, with the torque limit as the second pushed value.
        /// </summary>
        public static void ConstraintFriction2D_SetMaxTorque(NativePtr constraintFriction2D, float maxTorque)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintFriction2D);
                stackMemory.Push(ref maxTorque);
                stackMemory.Call(ConstraintFriction2D_SetMaxTorque_Import, stackLocation);
            }
            finally
            {
                // Top returns past the handle and the torque value, restoring the stack depth from
                // before the call.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintFriction2D", EntryPoint = "ConstraintFriction2D_SetMaxTorque_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintFriction2D_SetMaxTorque_Import();
    }
}
