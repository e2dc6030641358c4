/*
 * Wraps stiffness, stretchiness and length-constraint access on a native inverse-kinematics
 * constraint as static methods. Each one saves UnmanagedMemoryStack.Instance.Top, pushes the
 * constraint pointer and any new value, calls a parameterless import with that saved Top, pops a
 * result for getters, and restores Top in finally. Getters and setters pair up per property and
 * push and pop the same types: float for stiffness and stretchiness, and Vector2 for length
 * constraints.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// IncludeCode supplies the IKConstraint header and a using directive, and the module name
    /// matches the library named on each DllImport below.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/IK/IKConstraint.h>\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportIKConstraint")]
    class BELRAVELImportIKConstraint
    {
        /// <summary>
        /// As with the other imports, these take and return nothing; every value passes through the
        /// shared memory stack.
        /// </summary>
        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_GetLengthConstraints_Import();

        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_GetStiffness_Import();

        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_GetStretchiness_Import();

        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_SetLengthConstraints_Import();

        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_SetStiffness_Import();

        [DllImport("BELRAVELImportIKConstraint")]
        [WasmImportLinkage]        
        private static extern void IKConstraint_SetStretchiness_Import();


        /// <summary>
        /// Pushes only the constraint pointer and pops a float result relative to the saved top.
        /// </summary>
        public static float IKConstraint_GetStiffness(NativePtr constraint)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Call(IKConstraint_GetStiffness_Import, top);
                var returnValue = default(float);
                stack.Pop(out returnValue, top);
                return returnValue; 
            }
            finally
            {
                // Resetting Top in finally drops the pushed pointer and any result left behind,
                // whether the call returns or throws.
                stack.Top = top;
            }
        }

        /// <summary>
        /// The constraint pointer goes first and the stiffness second, and nothing is popped. The
        /// pop type in IKConstraint_GetStiffness must stay float to match this push.
        /// </summary>
        public static void IKConstraint_SetStiffness(NativePtr constraint, float stiffness)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Push(ref stiffness);
                stack.Call(IKConstraint_SetStiffness_Import, top);

            }
            finally
            {
                stack.Top = top;
            }
        }

        public static float IKConstraint_GetStretchiness(NativePtr constraint)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Call(IKConstraint_GetStretchiness_Import, top);
                var returnValue = default(float);
                stack.Pop(out returnValue, top);
                return returnValue; 
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Mirrors IKConstraint_SetStiffness with stretchiness as the pushed float.
        /// </summary>
        public static void IKConstraint_SetStretchiness(NativePtr constraint, float stretchiness)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Push(ref stretchiness);
                stack.Call(IKConstraint_SetStretchiness_Import, top);

            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The whole Vector2 is popped as one value, so its layout must match what the native side
        /// writes.
        /// </summary>
        public static Vector2 IKConstraint_GetLengthConstraints(NativePtr constraint)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Call(IKConstraint_GetLengthConstraints_Import, top);
                var returnValue = default(Vector2);
                stack.Pop(out returnValue, top);
                return returnValue; 
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The Vector2 is pushed by reference as a single value after the constraint pointer,
        /// matching the type IKConstraint_GetLengthConstraints pops.
        /// </summary>
        public static void IKConstraint_SetLengthConstraints(NativePtr constraint, Vector2 lengthConstraints)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref constraint);
                stack.Push(ref lengthConstraints);
                stack.Call(IKConstraint_SetLengthConstraints_Import, top);

            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
