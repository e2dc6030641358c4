/*
 * Exposes the getters and setters of a native ConstraintWheel2D object as static C# methods that
 * pass every argument and result through the shared UnmanagedMemoryStack rather than through
 * native call parameters. Each public wrapper saves the stack's Top and pushes the object handle.
 * Setters also push the new value. The wrapper then invokes a parameterless extern entry point
 * with the saved position, pops any result, and restores Top in a finally block. Each wrapper X
 * calls the extern X_Import declared just above it. All wrappers share the instance from
 * UnmanagedMemoryStack.Instance, so each one must leave Top exactly where it found it.
 */
using System.Numerics;
using System.Runtime.InteropServices;

using BELRAVEL.Extension;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module name matches every DllImport library name in this class, so both
    /// bindings look up the same module. CppAutoBind carries C++ source text that includes the
    /// ConstraintWheel2D header and opens the Urho3D namespace.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraintWheel2D")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Urho2D/ConstraintWheel2D.h>
using namespace Urho3D;")]
    class BELRAVELImportConstraintWheel2D
    {
        /// <summary>
        /// The extern takes no parameters and returns void, because its inputs and output live on
        /// the memory stack. EntryPoint names the exported symbol, so renaming the C# method does
        /// not change which native function is bound.
        /// </summary>
        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetAnchor_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetAnchor_Import();

        /// <summary>
        /// Returns the anchor of the constraint that constraintWheel2D refers to. The handle is
        /// pushed as given with no check here, so a null or stale handle goes straight to the
        /// native side.
        /// </summary>
        public static Vector2 ConstraintWheel2D_GetAnchor(NativePtr constraintWheel2D)
        {
            // The instance is fetched once, so push, call, pop and restore all work on the same
            // stack.
            var stack = UnmanagedMemoryStack.Instance;
            // savedTop marks where this call's frame begins; it is handed to Call and Pop and used
            // to unwind.
            var savedTop = stack.Top;
            try
            {
                // For getters the handle is the only value placed above savedTop.
                stack.Push(ref constraintWheel2D);
                // Call is given the import to run together with savedTop, the position just below
                // the pushed handle.
                stack.Call(ConstraintWheel2D_GetAnchor_Import, savedTop);
                Vector2 ret;
                // Pop is given the same frame start that Call received.
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                // Resetting Top in finally discards the pushed arguments and result even when Call
                // or Pop throws. Without it each call would leave its frame on the shared stack,
                // and later calls would start higher.
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetAxis_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetAxis_Import();

        public static Vector2 ConstraintWheel2D_GetAxis(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetAxis_Import, savedTop);
                Vector2 ret;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetDampingRatio_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetDampingRatio_Import();

        public static float ConstraintWheel2D_GetDampingRatio(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetDampingRatio_Import, savedTop);
                float ret = 0;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetEnableMotor_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetEnableMotor_Import();

        /// <summary>
        /// The motor flag crosses the stack as a bool, read with the bool Pop overload here and
        /// written with the bool Push overload in SetEnableMotor.
        /// </summary>
        public static bool ConstraintWheel2D_GetEnableMotor(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetEnableMotor_Import, savedTop);
                bool ret = false;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetFrequencyHz_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetFrequencyHz_Import();

        public static float ConstraintWheel2D_GetFrequencyHz(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetFrequencyHz_Import, savedTop);
                float ret = 0;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetMaxMotorTorque_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetMaxMotorTorque_Import();

        public static float ConstraintWheel2D_GetMaxMotorTorque(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetMaxMotorTorque_Import, savedTop);
                float ret = 0;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_GetMotorSpeed_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_GetMotorSpeed_Import();

        public static float ConstraintWheel2D_GetMotorSpeed(NativePtr constraintWheel2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Call(ConstraintWheel2D_GetMotorSpeed_Import, savedTop);
                float ret = 0;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetAnchor_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetAnchor_Import();

        /// <summary>
        /// Setters push two values in parameter order, handle first and then the value, and return
        /// nothing, so no Pop follows the call. Trace: with Top at T, pushing the handle and the
        /// Vector2 anchor moves Top above T. Call is then given T, and the finally sets Top back to
        /// T.
        /// </summary>
        public static void ConstraintWheel2D_SetAnchor(NativePtr constraintWheel2D, Vector2 anchor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                // Swapping these two pushes would change which value sits first after savedTop,
                // putting the vector where the handle was.
                stack.Push(ref constraintWheel2D);
                stack.Push(ref anchor);
                stack.Call(ConstraintWheel2D_SetAnchor_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetAxis_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetAxis_Import();

        public static void ConstraintWheel2D_SetAxis(NativePtr constraintWheel2D, Vector2 axis)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref axis);
                stack.Call(ConstraintWheel2D_SetAxis_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetDampingRatio_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetDampingRatio_Import();

        /// <summary>
        /// No range check is made on dampingRatio here; any float, including a negative value or
        /// NaN, is pushed as is.
        /// </summary>
        public static void ConstraintWheel2D_SetDampingRatio(NativePtr constraintWheel2D, float dampingRatio)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref dampingRatio);
                stack.Call(ConstraintWheel2D_SetDampingRatio_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetEnableMotor_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetEnableMotor_Import();

        public static void ConstraintWheel2D_SetEnableMotor(NativePtr constraintWheel2D, bool enableMotor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref enableMotor);
                stack.Call(ConstraintWheel2D_SetEnableMotor_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetFrequencyHz_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetFrequencyHz_Import();

        /// <summary>
        /// frequencyHz is pushed without conversion or checks, like the other float setters that
        /// follow.
        /// </summary>
        public static void ConstraintWheel2D_SetFrequencyHz(NativePtr constraintWheel2D, float frequencyHz)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref frequencyHz);
                stack.Call(ConstraintWheel2D_SetFrequencyHz_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetMaxMotorTorque_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetMaxMotorTorque_Import();

        public static void ConstraintWheel2D_SetMaxMotorTorque(NativePtr constraintWheel2D, float maxMotorTorque)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref maxMotorTorque);
                stack.Call(ConstraintWheel2D_SetMaxMotorTorque_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportConstraintWheel2D", EntryPoint = "ConstraintWheel2D_SetMotorSpeed_Import")]
	    [WasmImportLinkage]
	    private static extern void ConstraintWheel2D_SetMotorSpeed_Import();

        /// <summary>
        /// Like every wrapper here, this leaves Top at savedTop on return, so calls can run back to
        /// back without clearing the stack.
        /// </summary>
        public static void ConstraintWheel2D_SetMotorSpeed(NativePtr constraintWheel2D, float motorSpeed)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref constraintWheel2D);
                stack.Push(ref motorSpeed);
                stack.Call(ConstraintWheel2D_SetMotorSpeed_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }
    }
}
