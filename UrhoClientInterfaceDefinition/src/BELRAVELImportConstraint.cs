/*
 * Exposes the native Urho3D Constraint getters and setters as static C# methods that call
 * parameterless WebAssembly imports. Each public method saves the Top of the shared
 * UnmanagedMemoryStack.Instance and pushes the constraint pointer, then any new value. It then
 * invokes the matching import with the saved Top, and a getter pops its typed result using that
 * same Top. A finally block puts Top back to the saved value, so each call leaves the shared stack
 * at its entry position whether it returns or throws. Pointers to other native objects, such as
 * bodies and the physics world, travel as opaque NativePtr values, and only CppType attributes
 * record their C++ type.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The Module name on WasmImport is the same string each DllImport below uses as its library.
    /// CppAutoBind carries literal C++ text: the engine's Constraint header include and a using
    /// directive for the Urho3D namespace.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraint")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Physics/Constraint.h>
using namespace Urho3D;")]
    internal class BELRAVELImportConstraint
    {
        /// <summary>
        /// The imports take and return nothing, because every argument and result travels through
        /// UnmanagedMemoryStack. Each EntryPoint string, and the "BELRAVELImportConstraint" module name,
        /// must match the native exports, or the import cannot be linked.
        /// </summary>
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetCFM_Import")][WasmImportLinkage] extern static void Constraint_GetCFM_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetConstraintType_Import")][WasmImportLinkage] extern static void Constraint_GetConstraintType_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetDisableCollision_Import")][WasmImportLinkage] extern static void Constraint_GetDisableCollision_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetERP_Import")][WasmImportLinkage] extern static void Constraint_GetERP_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetHighLimit_Import")][WasmImportLinkage] extern static void Constraint_GetHighLimit_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetLowLimit_Import")][WasmImportLinkage] extern static void Constraint_GetLowLimit_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetOtherBody_Import")][WasmImportLinkage] extern static void Constraint_GetOtherBody_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetOtherPosition_Import")][WasmImportLinkage] extern static void Constraint_GetOtherPosition_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetOtherRotation_Import")][WasmImportLinkage] extern static void Constraint_GetOtherRotation_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetOwnBody_Import")][WasmImportLinkage] extern static void Constraint_GetOwnBody_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetPhysicsWorld_Import")][WasmImportLinkage] extern static void Constraint_GetPhysicsWorld_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetPosition_Import")][WasmImportLinkage] extern static void Constraint_GetPosition_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetRotation_Import")][WasmImportLinkage] extern static void Constraint_GetRotation_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_GetWorldPosition_Import")][WasmImportLinkage] extern static void Constraint_GetWorldPosition_Import();
        /// <summary>
        /// Getters are above and setters from here on. Every extern here has exactly one public
        /// wrapper of the same name without the _Import suffix.
        /// </summary>
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetAxis_Import")][WasmImportLinkage] extern static void Constraint_SetAxis_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetCFM_Import")][WasmImportLinkage] extern static void Constraint_SetCFM_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetConstraintType_Import")][WasmImportLinkage] extern static void Constraint_SetConstraintType_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetDisableCollision_Import")][WasmImportLinkage] extern static void Constraint_SetDisableCollision_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetERP_Import")][WasmImportLinkage] extern static void Constraint_SetERP_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetHighLimit_Import")][WasmImportLinkage] extern static void Constraint_SetHighLimit_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetLowLimit_Import")][WasmImportLinkage] extern static void Constraint_SetLowLimit_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetOtherAxis_Import")][WasmImportLinkage] extern static void Constraint_SetOtherAxis_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetOtherBody_Import")][WasmImportLinkage] extern static void Constraint_SetOtherBody_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetOtherPosition_Import")][WasmImportLinkage] extern static void Constraint_SetOtherPosition_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetOtherRotation_Import")][WasmImportLinkage] extern static void Constraint_SetOtherRotation_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetPosition_Import")][WasmImportLinkage] extern static void Constraint_SetPosition_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetRotation_Import")][WasmImportLinkage] extern static void Constraint_SetRotation_Import();
        [DllImport("BELRAVELImportConstraint", EntryPoint = "Constraint_SetWorldPosition_Import")][WasmImportLinkage] extern static void Constraint_SetWorldPosition_Import();

        /// <summary>
        /// Reads the constraint's CFM value. This method shows the sequence every getter in the
        /// class repeats, differing only in the import called and the type popped.
        /// </summary>
        public static float Constraint_GetCFM(NativePtr constraint)
        {
            // Every wrapper here uses this same Instance, so the saved Top below is what keeps one
            // call's pushed data separate from the next call's.
            var s = UnmanagedMemoryStack.Instance;
            // Captured before the first push, so it is the stack position from before this call's
            // arguments existed. Call, Pop and the finally block all use it as this call's base.
            var top = s.Top;
            try
            {
                // Push takes its argument by ref, so the local copy of the by-value parameter is
                // what gets referenced, never the caller's variable.
                s.Push(ref constraint);
                // The import is passed as a method group together with the saved Top, which tells
                // Call where this call's pushed data starts; the import itself takes no
                // parameters.
                s.Call(Constraint_GetCFM_Import, top);
                // This default is never returned: as an out argument, __ret must be assigned by
                // Pop before it is read.
                float __ret = default;
                // Pop also receives the saved Top, so the result is located from the call's base
                // position rather than from wherever the stack top stands after Call.
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                // Runs on return and on exception alike. Without it, a failed Call or Pop would
                // leave the pushed pointer and any result on the shared stack for the next
                // wrapper.
                s.Top = top;
            }
        }


        /// <summary>
        /// Same sequence as Constraint_GetCFM, with the result popped as a ConstraintType value
        /// instead of a float.
        /// </summary>
        public static ConstraintType Constraint_GetConstraintType(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetConstraintType_Import, top);
                ConstraintType __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Reads back the disable-collision setting as a bool through the same save, push, call,
        /// pop and restore steps.
        /// </summary>
        public static bool Constraint_GetDisableCollision(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetDisableCollision_Import, top);
                bool __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Identical in shape to Constraint_GetCFM. It pairs with Constraint_SetERP below, which
        /// pushes a float the same way.
        /// </summary>
        public static float Constraint_GetERP(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetERP_Import, top);
                float __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Limits travel as Vector2 values, not single floats. Constraint_GetLowLimit and both
        /// limit setters use the same Vector2 shape.
        /// </summary>
        public static Vector2 Constraint_GetHighLimit(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetHighLimit_Import, top);
                Vector2 __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        public static Vector2 Constraint_GetLowLimit(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetLowLimit_Import, top);
                Vector2 __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The CppType attribute records that the returned NativePtr stands for a native RigidBody
        /// pointer. On the C# side it is just an opaque handle with no type of its own.
        /// </summary>
        [return: CppType("RigidBody*")]
        public static NativePtr Constraint_GetOtherBody(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetOtherBody_Import, top);
                NativePtr __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The other-side position and rotation getters return Vector3 and Quaternion respectively,
        /// matching the value types their setters push.
        /// </summary>
        public static Vector3 Constraint_GetOtherPosition(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetOtherPosition_Import, top);
                Vector3 __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        public static Quaternion Constraint_GetOtherRotation(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetOtherRotation_Import, top);
                Quaternion __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Carries the same RigidBody pointer annotation as Constraint_GetOtherBody, but calls the
        /// OwnBody import. Unlike the other body, it has no setter among these wrappers.
        /// </summary>
        [return: CppType("RigidBody*")]
        public static NativePtr Constraint_GetOwnBody(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetOwnBody_Import, top);
                NativePtr __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Returns a handle annotated as PhysicsWorld*; this class has no matching setter.
        /// </summary>
        [return: CppType("PhysicsWorld*")]
        public static NativePtr Constraint_GetPhysicsWorld(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetPhysicsWorld_Import, top);
                NativePtr __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The own-side position, rotation and world position getters follow the Constraint_GetCFM
        /// sequence exactly. Each has a setter below that pushes the same type.
        /// </summary>
        public static Vector3 Constraint_GetPosition(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetPosition_Import, top);
                Vector3 __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        public static Quaternion Constraint_GetRotation(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetRotation_Import, top);
                Quaternion __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        public static Vector3 Constraint_GetWorldPosition(NativePtr constraint)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Call(Constraint_GetWorldPosition_Import, top);
                Vector3 __ret = default;
                s.Pop(out __ret, top);
                return __ret;
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Setters push the constraint pointer first and the new value second, then call without
        /// popping, because the import yields no result. The finally still resets Top to drop both
        /// pushed values. For example, after this method returns, Top equals the value saved at
        /// entry, with the pointer and the Vector3 discarded.
        /// </summary>
        public static void Constraint_SetAxis(NativePtr constraint, Vector3 axis)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref axis);
                s.Call(Constraint_SetAxis_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// cfm is pushed by ref from the local parameter, so the caller's float is not affected.
        /// </summary>
        public static void Constraint_SetCFM(NativePtr constraint, float cfm)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref cfm);
                s.Call(Constraint_SetCFM_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The ConstraintType enum is pushed as its own value type, the same type
        /// Constraint_GetConstraintType pops.
        /// </summary>
        public static void Constraint_SetConstraintType(NativePtr constraint, ConstraintType type)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref type);
                s.Call(Constraint_SetConstraintType_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Pushes a bool flag, which Constraint_GetDisableCollision reads back.
        /// </summary>
        public static void Constraint_SetDisableCollision(NativePtr constraint, bool disable)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref disable);
                s.Call(Constraint_SetDisableCollision_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        public static void Constraint_SetERP(NativePtr constraint, float erp)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref erp);
                s.Call(Constraint_SetERP_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Each limit setter pushes a whole Vector2, matching the shape the limit getters pop.
        /// </summary>
        public static void Constraint_SetHighLimit(NativePtr constraint, Vector2 limit)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref limit);
                s.Call(Constraint_SetHighLimit_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        public static void Constraint_SetLowLimit(NativePtr constraint, Vector2 limit)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref limit);
                s.Call(Constraint_SetLowLimit_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The other-side axis is pushed as a Vector3, just as Constraint_SetAxis does for its own
        /// axis.
        /// </summary>
        public static void Constraint_SetOtherAxis(NativePtr constraint, Vector3 axis)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref axis);
                s.Call(Constraint_SetOtherAxis_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The CppType attribute marks the pushed body as a native RigidBody pointer. The wrapper
        /// pushes whatever handle it is given, so callers must supply one that refers to a
        /// RigidBody.
        /// </summary>
        public static void Constraint_SetOtherBody(NativePtr constraint, [CppType("RigidBody*")] NativePtr body)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref body);
                s.Call(Constraint_SetOtherBody_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// The other-side position and rotation setters push a Vector3 and a Quaternion
        /// respectively, after the pointer.
        /// </summary>
        public static void Constraint_SetOtherPosition(NativePtr constraint, Vector3 position)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref position);
                s.Call(Constraint_SetOtherPosition_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        public static void Constraint_SetOtherRotation(NativePtr constraint, Quaternion rotation)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref rotation);
                s.Call(Constraint_SetOtherRotation_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        public static void Constraint_SetPosition(NativePtr constraint, Vector3 position)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref position);
                s.Call(Constraint_SetPosition_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        public static void Constraint_SetRotation(NativePtr constraint, Quaternion rotation)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref rotation);
                s.Call(Constraint_SetRotation_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Like every setter here, it leaves nothing on the stack once the finally has run.
        /// </summary>
        public static void Constraint_SetWorldPosition(NativePtr constraint, Vector3 position)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint);
                s.Push(ref position);
                s.Call(Constraint_SetWorldPosition_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }

    }
}
