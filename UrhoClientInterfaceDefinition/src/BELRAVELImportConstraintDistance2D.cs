/*
 * Reads and writes a distance constraint's damping ratio, frequency, length and two body anchors
 * through static methods that each take a native handle. Every method uses the same calling
 * pattern. It saves the Top of the shared UnmanagedMemoryStack singleton as its frame base and
 * pushes the handle, plus the new value for setters. It then invokes a parameterless extern import
 * with that base, and each getter pops its result back from the same base. The finally block puts
 * Top back to the saved base, so the stack ends as it started even when the import or the pop
 * throws.
 */
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name given to WasmImport matches the library name in each DllImport below, and
    /// the CppAutoBind text carries the C++ include and namespace lines tied to these bindings.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraintDistance2D")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Urho2D/ConstraintDistance2D.h>
using namespace Urho3D;"
    )]
    internal class BELRAVELImportConstraintDistance2D
    {

        /// <summary>
        /// Returns the damping ratio as a float; the handle is the only value pushed, so the frame
        /// holds just the handle when the import runs.
        /// </summary>
        public static float ConstraintDistance2D_GetDampingRatio(NativePtr constraintDistance2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            // Every wrapper in these classes writes into this one shared stack, so each depends on
            // the others restoring Top when they finish.
            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            // Top on entry is this call's frame base, which is handed to Call and Pop and written
            // back in finally; if Top is 64 here, it is 64 again after the method returns or
            // throws.
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                // The extern declaration takes no arguments, so the handle reaches the import only
                // through the stack memory starting at stackLocation.
                stackMemory.Call(ConstraintDistance2D_GetDampingRatio_Import, stackLocation);
                float returnValue = default;
                // The result is read relative to the frame base rather than the current top, so
                // the value comes from the slot tied to stackLocation.
                stackMemory.Pop(out returnValue, stackLocation);
                return returnValue;
            }
            finally
            {
                // Without this reset each call would leave its handle on the shared stack, and Top
                // would climb by one frame on every call.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        /// <summary>
        /// The extern stub has no parameters and no return value; EntryPoint names the bound
        /// symbol, and all data moves through UnmanagedMemoryStack instead.
        /// </summary>
        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_GetDampingRatio_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_GetDampingRatio_Import();

        /// <summary>
        /// Returns the frequency in hertz as a float, using the same push, call and pop sequence as
        /// the damping-ratio getter.
        /// </summary>
        public static float ConstraintDistance2D_GetFrequencyHz(NativePtr constraintDistance2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Call(ConstraintDistance2D_GetFrequencyHz_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_GetFrequencyHz_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_GetFrequencyHz_Import();

        /// <summary>
        /// Returns the constraint length as a float through the same frame pattern.
        /// </summary>
        public static float ConstraintDistance2D_GetLength(NativePtr constraintDistance2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Call(ConstraintDistance2D_GetLength_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_GetLength_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_GetLength_Import();

        /// <summary>
        /// Returns a Vector2, so Pop reads two floats, eight bytes in all, from the frame base,
        /// where the float getters read four.
        /// </summary>
        public static Vector2 ConstraintDistance2D_GetOtherBodyAnchor(NativePtr constraintDistance2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Call(ConstraintDistance2D_GetOtherBodyAnchor_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_GetOtherBodyAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_GetOtherBodyAnchor_Import();

        /// <summary>
        /// Counterpart of the other-body anchor getter for the owner body; the two differ only in
        /// the import they invoke.
        /// </summary>
        public static Vector2 ConstraintDistance2D_GetOwnerBodyAnchor(NativePtr constraintDistance2D)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Call(ConstraintDistance2D_GetOwnerBodyAnchor_Import, stackLocation);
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

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_GetOwnerBodyAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_GetOwnerBodyAnchor_Import();

        /// <summary>
        /// The handle is pushed first and the new value second, so the frame from stackLocation
        /// holds them in parameter order. Swapping the two Push calls would change that layout.
        /// Nothing is popped because this import yields no result.
        /// </summary>
        public static void ConstraintDistance2D_SetDampingRatio(NativePtr constraintDistance2D, float dampingRatio)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Push(ref dampingRatio);
                stackMemory.Call(ConstraintDistance2D_SetDampingRatio_Import, stackLocation);
            }
            finally
            {
                // Top drops back past both pushed values, the handle and the float, leaving the
                // stack as it was on entry.
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_SetDampingRatio_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_SetDampingRatio_Import();

        /// <summary>
        /// Pushes the handle and then the frequency in hertz; it has the same layout as the
        /// damping-ratio setter.
        /// </summary>
        public static void ConstraintDistance2D_SetFrequencyHz(NativePtr constraintDistance2D, float frequencyHz)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Push(ref frequencyHz);
                stackMemory.Call(ConstraintDistance2D_SetFrequencyHz_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_SetFrequencyHz_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_SetFrequencyHz_Import();

        /// <summary>
        /// Pushes the handle and then the new length; the stack is restored in finally as in the
        /// other setters.
        /// </summary>
        public static void ConstraintDistance2D_SetLength(NativePtr constraintDistance2D, float length)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Push(ref length);
                stackMemory.Call(ConstraintDistance2D_SetLength_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_SetLength_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_SetLength_Import();

        /// <summary>
        /// The anchor is pushed as a whole Vector2 after the handle, so the frame holds the handle
        /// followed by both anchor components.
        /// </summary>
        public static void ConstraintDistance2D_SetOtherBodyAnchor(NativePtr constraintDistance2D, Vector2 anchor)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Push(ref anchor);
                stackMemory.Call(ConstraintDistance2D_SetOtherBodyAnchor_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_SetOtherBodyAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_SetOtherBodyAnchor_Import();

        /// <summary>
        /// Same layout as the other-body anchor setter, but the call targets the owner body's
        /// anchor import.
        /// </summary>
        public static void ConstraintDistance2D_SetOwnerBodyAnchor(NativePtr constraintDistance2D, Vector2 anchor)
        {
#pragma warning disable CS0168
#pragma warning disable CS0169

            UnmanagedMemoryStack stackMemory = UnmanagedMemoryStack.Instance;
            int stackLocation = stackMemory.Top;

            try
            {
                stackMemory.Push(ref constraintDistance2D);
                stackMemory.Push(ref anchor);
                stackMemory.Call(ConstraintDistance2D_SetOwnerBodyAnchor_Import, stackLocation);
            }
            finally
            {
                stackMemory.Top = stackLocation;
            }
#pragma warning restore CS0168
#pragma warning restore CS0169
        }

        [DllImport("BELRAVELImportConstraintDistance2D", EntryPoint = "ConstraintDistance2D_SetOwnerBodyAnchor_Import")]
        [WasmImportLinkage]
        private static extern void ConstraintDistance2D_SetOwnerBodyAnchor_Import();
    }
}
