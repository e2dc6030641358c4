/*
 * Connects a gear constraint handle to getters and setters for its owner constraint, its other
 * constraint and its ratio. Constraint references cross the boundary as NativePtr values. A
 * CppType attribute records the C++ pointer type that each of these references stands for, and the
 * ratio crosses as a float. As in the other constraint wrappers, each method pushes its arguments
 * from the saved Top of the shared UnmanagedMemoryStack and calls a parameterless import with that
 * base. It pops any result from the same base and restores Top in finally.
 */
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name here and in each DllImport below is the same string, which binds all six
    /// stubs to one import module.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraintGear2D")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Urho2D/ConstraintGear2D.h>
using namespace Urho3D;"
    )]
    internal class BELRAVELImportConstraintGear2D
    {

        /// <summary>
        /// The result is a NativePtr, while the CppType attribute on the return records its C++
        /// type as a Constraint2D pointer.
        /// </summary>
        [return: CppType("Constraint2D*")]
        public static NativePtr ConstraintGear2D_GetOtherConstraint(NativePtr constraintGear2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                // The gear handle is the only pushed value, so the import finds it at the start of
                // the frame.
                stackMemory.Push(ref constraintGear2D);
                stackMemory.Call(ConstraintGear2D_GetOtherConstraint_Import, stackLocation);
                NativePtr returnValue = default;
                // The returned handle is read from the frame base like any other value; it is
                // passed back to the caller unchanged.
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

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_GetOtherConstraint_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_GetOtherConstraint_Import();

        /// <summary>
        /// Mirror of the other-constraint getter; it returns the owner constraint handle with the
        /// same CppType marking.
        /// </summary>
        [return: CppType("Constraint2D*")]
        public static NativePtr ConstraintGear2D_GetOwnerConstraint(NativePtr constraintGear2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintGear2D);
                stackMemory.Call(ConstraintGear2D_GetOwnerConstraint_Import, stackLocation);
                NativePtr returnValue = default;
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

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_GetOwnerConstraint_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_GetOwnerConstraint_Import();

        /// <summary>
        /// Returns the gear ratio as a float using the same frame pattern.
        /// </summary>
        public static float ConstraintGear2D_GetRatio(NativePtr constraintGear2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintGear2D);
                stackMemory.Call(ConstraintGear2D_GetRatio_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_GetRatio_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_GetRatio_Import();

        /// <summary>
        /// The second parameter is itself a handle, and its CppType attribute gives the C++ type it
        /// stands for on the native side.
        /// </summary>
        public static void ConstraintGear2D_SetOtherConstraint(NativePtr constraintGear2D, [CppType("Constraint2D*")] NativePtr constraint)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintGear2D);
                // The constraint handle is pushed after the gear handle, so the frame holds the
                // gear first and the linked constraint second.
                stackMemory.Push(ref constraint);
                stackMemory.Call(ConstraintGear2D_SetOtherConstraint_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_SetOtherConstraint_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_SetOtherConstraint_Import();

        /// <summary>
        /// Same layout as the other-constraint setter, aimed at the owner constraint import.
        /// </summary>
        public static void ConstraintGear2D_SetOwnerConstraint(NativePtr constraintGear2D, [CppType("Constraint2D*")] NativePtr constraint)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintGear2D);
                stackMemory.Push(ref constraint);
                stackMemory.Call(ConstraintGear2D_SetOwnerConstraint_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_SetOwnerConstraint_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_SetOwnerConstraint_Import();

        /// <summary>
        /// Pushes the handle, then the float ratio; nothing is popped because the import yields no
        /// result.
        /// </summary>
        public static void ConstraintGear2D_SetRatio(NativePtr constraintGear2D, float ratio)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintGear2D);
                stackMemory.Push(ref ratio);
                stackMemory.Call(ConstraintGear2D_SetRatio_Import, stackLocation);
            }
            finally
            {
                // Restoring Top discards both pushed values, even if the call throws.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintGear2D", EntryPoint = "ConstraintGear2D_SetRatio_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintGear2D_SetRatio_Import();
    }
}
