/*
 * Reads and writes a motor constraint's angular offset, correction factor, linear offset, maximum
 * force and maximum torque through static methods over a native handle. Each method captures the
 * Top of the shared UnmanagedMemoryStack as its frame base and pushes the handle, plus one value
 * for setters. It then calls a parameterless extern import with that base. Getters pop a float or
 * Vector2 from the same base. Every method resets Top in finally, so calls can nest or follow each
 * other without the shared stack growing. Values keep their pushed order: handle first, then the
 * argument.
 */
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module and every DllImport library name below use the same string, grouping
    /// these stubs into one import module.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraintMotor2D")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Urho2D/ConstraintMotor2D.h>
using namespace Urho3D;"
    )]
    internal class BELRAVELImportConstraintMotor2D
    {

        /// <summary>
        /// Returns the angular offset as a float; only the handle is pushed before the call.
        /// </summary>
        public static float ConstraintMotor2D_GetAngularOffset(NativePtr constraintMotor2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            // Each method fetches the singleton itself, so every wrapper shares one stack and
            // depends on Top being restored by the others.
            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            // Saved as this call's frame base; if Top is 64 here, Call and Pop both use 64, and
            // finally sets Top back to 64.
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                // The import receives only the frame base, because its extern signature carries no
                // arguments; the handle is found through stack memory.
                stackMemory.Call(ConstraintMotor2D_GetAngularOffset_Import, stackLocation);
                float returnValue = default;
                // Pop reads from stackLocation, the start of this frame, rather than from wherever
                // Top ended up after the import.
                stackMemory.Pop(out returnValue, stackLocation);
                return returnValue;
            }
            finally
            {
                // Without this reset, every getter would leave a handle behind, and Top would rise
                // with each call.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_GetAngularOffset_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_GetAngularOffset_Import();

        /// <summary>
        /// Returns the correction factor as a float through the same push, call and pop sequence.
        /// </summary>
        public static float ConstraintMotor2D_GetCorrectionFactor(NativePtr constraintMotor2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Call(ConstraintMotor2D_GetCorrectionFactor_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_GetCorrectionFactor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_GetCorrectionFactor_Import();

        /// <summary>
        /// Returns a Vector2, so Pop reads two floats, eight bytes, where the float getters read
        /// four.
        /// </summary>
        public static Vector2 ConstraintMotor2D_GetLinearOffset(NativePtr constraintMotor2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Call(ConstraintMotor2D_GetLinearOffset_Import, stackLocation);
                Vector2 returnValue = default;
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

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_GetLinearOffset_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_GetLinearOffset_Import();

        /// <summary>
        /// Returns the maximum force as a float; the pattern matches the angular-offset getter.
        /// </summary>
        public static float ConstraintMotor2D_GetMaxForce(NativePtr constraintMotor2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Call(ConstraintMotor2D_GetMaxForce_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_GetMaxForce_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_GetMaxForce_Import();

        /// <summary>
        /// Returns the maximum torque as a float through the same frame pattern.
        /// </summary>
        public static float ConstraintMotor2D_GetMaxTorque(NativePtr constraintMotor2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Call(ConstraintMotor2D_GetMaxTorque_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_GetMaxTorque_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_GetMaxTorque_Import();

        /// <summary>
        /// Pushes the handle, then the float offset, so the frame from stackLocation holds them in
        /// parameter order.
        /// </summary>
        public static void ConstraintMotor2D_SetAngularOffset(NativePtr constraintMotor2D, float angularOffset)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                // The value must follow the handle; reversing these pushes would change the frame
                // layout at stackLocation.
                stackMemory.Push(ref angularOffset);
                stackMemory.Call(ConstraintMotor2D_SetAngularOffset_Import, stackLocation);
            }
            finally
            {
                // Top falls back past both pushed values, even when the import throws.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_SetAngularOffset_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_SetAngularOffset_Import();

        /// <summary>
        /// Pushes the handle and then the correction factor; it has the same layout as the
        /// angular-offset setter.
        /// </summary>
        public static void ConstraintMotor2D_SetCorrectionFactor(NativePtr constraintMotor2D, float correctionFactor)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Push(ref correctionFactor);
                stackMemory.Call(ConstraintMotor2D_SetCorrectionFactor_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_SetCorrectionFactor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_SetCorrectionFactor_Import();

        /// <summary>
        /// The linear offset is pushed as a whole Vector2 after the handle; nothing is popped.
        /// </summary>
        public static void ConstraintMotor2D_SetLinearOffset(NativePtr constraintMotor2D, Vector2 linearOffset)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                // Both components of the offset follow the handle in the frame, so the frame ends
                // one Vector2 past the handle.
                stackMemory.Push(ref linearOffset);
                stackMemory.Call(ConstraintMotor2D_SetLinearOffset_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_SetLinearOffset_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_SetLinearOffset_Import();

        /// <summary>
        /// Pushes the handle followed by the float force limit.
        /// </summary>
        public static void ConstraintMotor2D_SetMaxForce(NativePtr constraintMotor2D, float maxForce)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Push(ref maxForce);
                stackMemory.Call(ConstraintMotor2D_SetMaxForce_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_SetMaxForce_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_SetMaxForce_Import();

        /// <summary>
        /// Same layout as the force setter, with the torque limit as the second value.
        /// </summary>
        public static void ConstraintMotor2D_SetMaxTorque(NativePtr constraintMotor2D, float maxTorque)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintMotor2D);
                stackMemory.Push(ref maxTorque);
                stackMemory.Call(ConstraintMotor2D_SetMaxTorque_Import, stackLocation);
            }
            finally
            {
                // Resetting Top releases the handle and the torque value, so the next wrapper
                // starts from the same depth.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        /// <summary>
        /// The stub declares no parameters or return value; the torque limit reaches it only
        /// through the shared stack.
        /// </summary>
        [DllImport("BELRAVELImportConstraintMotor2D", EntryPoint = "ConstraintMotor2D_SetMaxTorque_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintMotor2D_SetMaxTorque_Import();
    }
}
