/*
 * Exposes Urho3D RigidBody operations to managed code as static wrappers that each take a
 * NativePtr to a native body and pass their data through the shared UnmanagedMemoryStack instead
 * of through extern parameters. Every public wrapper records the stack's Top, pushes the body
 * pointer and then its other arguments in parameter order, and hands the matching parameterless
 * import plus the recorded offset to Call. Getters then pop their result using that same offset. A
 * finally block sets Top back to the recorded value, so each call releases the space it used even
 * if Call or Pop throws. The private externs have no parameters or return value of their own, and
 * the entry point strings together with the class-level attributes tie them to a native library
 * and a wasm module that share the class name.
 */
using System.Runtime.InteropServices;
using System.Numerics;
using BELRAVEL.Extension;
using EngineCommon;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Both the wasm module name and each DllImport library name are built from
    /// nameof(BELRAVELImportRigidBody), so the class name is part of the native binding. The include
    /// code is given to the C++ binding generation and brings Urho3D's RigidBody declaration and
    /// namespace into scope.
    /// </summary>
    [WasmImport(Module = nameof(BELRAVELImportRigidBody))]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Physics/RigidBody.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportRigidBody
    {
        /// <summary>
        /// The import is declared with no parameters and no return value, so the activate request
        /// reaches native code only through the stack frame that the wrapper below builds. The
        /// EntryPoint string, not the C# method name, selects the native symbol.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_Activate_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_Activate_Import ();
        /// <summary>
        /// Only the body pointer goes into the frame, and nothing is read back afterwards.
        /// </summary>
        public static void RigidBody_Activate (NativePtr rigidBody)
        {
            // Every wrapper in this class uses this one stack instance. Frames from nested or
            // back-to-back calls therefore have to be released in last-in, first-out order, which
            // the finally block guarantees.
            var stack = UnmanagedMemoryStack.Instance;
            // The saved Top marks where this call's frame begins. It is passed to Call together
            // with the import, and it is also the value that Top is reset to when the call ends.
            var __stack_offset = stack.Top;
            try {
                // In every wrapper here, the body pointer takes the first slot of the frame, ahead
                // of any other argument.
                stack.Push( ref rigidBody );
                // Call receives the import as a method group plus the frame start. The extern
                // signature itself carries no arguments.
                stack.Call(RigidBody_Activate_Import, __stack_offset);
            }
            finally {
                // Restoring in finally frees the frame even when Call throws. For example, if Top
                // is 128 on entry and the push moves it higher, Top is set back to 128 either way,
                // so the next wrapper starts from the same position.
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This entry point serves the force-only form. The Vector3Vector3 entry point further down
        /// also takes a position.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyForce_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyForce_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the force vector. Reordering the two pushes
        /// would change the layout found at the saved offset.
        /// </summary>
        public static void RigidBody_ApplyForce (NativePtr rigidBody, Vector3 force)
        {
            // A fresh stack lookup per call keeps each wrapper self-contained, so wrappers can be
            // called in any order.
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref force );
                stack.Call(RigidBody_ApplyForce_Import, __stack_offset);
            }
            finally {
                // Without this reset, each call would leave its pointer and vector on the stack,
                // and Top would keep rising with every force applied.
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is a separate native symbol from the one-argument force import, so the two
        /// overloads never share an entry point.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyForce_Vector3Vector3_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyForce_Vector3Vector3_Import ();
        /// <summary>
        /// MethodName points the C++ binding at the member ApplyForce rather than at the suffixed
        /// C# name. The suffix keeps the import and wrapper names distinct from the force-only pair
        /// above.
        /// </summary>
        [CppBind( MethodName = "ApplyForce" )]
        public static void RigidBody_ApplyForce_Vector3Vector3 (NativePtr rigidBody, Vector3 force, Vector3 position)
        {
            // This frame holds three slots: body pointer, force, then position.
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref force );
                // Position is pushed last. Because force and position are both Vector3, swapping
                // the arguments at a call site still compiles but changes what ends up in each
                // slot.
                stack.Push( ref position );
                stack.Call(RigidBody_ApplyForce_Vector3Vector3_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This import is for the impulse form without a position. Its frame layout matches the
        /// force-only wrapper: pointer, then one Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyImpulse_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyImpulse_Import ();
        /// <summary>
        /// The impulse vector follows the body pointer in the frame. Nothing is popped, so the
        /// wrapper returns as soon as Call does and the finally block runs.
        /// </summary>
        public static void RigidBody_ApplyImpulse (NativePtr rigidBody, Vector3 impulse)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref impulse );
                stack.Call(RigidBody_ApplyImpulse_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This separate entry point takes the extra position argument. It must stay paired with
        /// the three-push wrapper below, because a two-push frame would lack the position slot.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyImpulse_Vector3Vector3_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyImpulse_Vector3Vector3_Import ();
        /// <summary>
        /// As with the force overload, MethodName maps this suffixed wrapper onto the C++ member
        /// ApplyImpulse.
        /// </summary>
        [CppBind( MethodName = "ApplyImpulse" )]
        public static void RigidBody_ApplyImpulse_Vector3Vector3 (NativePtr rigidBody, Vector3 impulse, Vector3 position)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                // The order is pointer, impulse, position. Both vectors share a type, so only this
                // push order distinguishes them in the frame.
                stack.Push( ref rigidBody );
                stack.Push( ref impulse );
                stack.Push( ref position );
                stack.Call(RigidBody_ApplyImpulse_Vector3Vector3_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the torque entry point. Unlike force and impulse, it has no position variant in
        /// this class.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyTorque_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyTorque_Import ();
        /// <summary>
        /// This wrapper has the same two-slot frame as ApplyForce, with the torque vector after the
        /// body pointer.
        /// </summary>
        public static void RigidBody_ApplyTorque (NativePtr rigidBody, Vector3 torque)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref torque );
                stack.Call(RigidBody_ApplyTorque_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This import is named for torque impulses. It is separate from ApplyTorque even though
        /// both wrappers push an identical pointer-plus-Vector3 frame.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ApplyTorqueImpulse_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ApplyTorqueImpulse_Import ();
        /// <summary>
        /// The parameter is named torque here too, but the call is routed to the TorqueImpulse
        /// entry point, so the two wrappers differ only in which import they hand to Call.
        /// </summary>
        public static void RigidBody_ApplyTorqueImpulse (NativePtr rigidBody, Vector3 torque)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref torque );
                stack.Call(RigidBody_ApplyTorqueImpulse_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This entry point is paired with the EnableMassUpdate import below. Each takes only the
        /// body pointer.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_DisableMassUpdate_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_DisableMassUpdate_Import ();
        /// <summary>
        /// Takes only the body pointer and reads nothing back. Any effect on later mass-related
        /// calls comes from the native side, not from this wrapper.
        /// </summary>
        public static void RigidBody_DisableMassUpdate (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_DisableMassUpdate_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the counterpart import to DisableMassUpdate, with the same one-slot frame.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_EnableMassUpdate_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_EnableMassUpdate_Import ();
        /// <summary>
        /// Identical in shape to the disable wrapper. Only the import passed to Call differs, so
        /// mixing up the two method groups would silently invert the request.
        /// </summary>
        public static void RigidBody_EnableMassUpdate (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_EnableMassUpdate_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the first import in the class whose wrapper reads a result back. The extern
        /// still returns void, and the value comes through the stack.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetAngularDamping_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetAngularDamping_Import ();
        /// <summary>
        /// The result comes from the frame rather than from the import's return value, which is
        /// void.
        /// </summary>
        public static float RigidBody_GetAngularDamping (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetAngularDamping_Import, __stack_offset);
                // Pop assigns __ret through its out parameter, so the zero written here is only a
                // starting value.
                float __ret = 0.0f;
                // Pop is given the same offset that Call received, so the float is read relative
                // to this call's frame.
                stack.Pop( out __ret, __stack_offset );
                // The return value is captured before the finally block runs, so resetting Top
                // afterwards cannot affect what the caller receives.
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This getter returns a Vector3 through the stack, like the other vector getters below.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetAngularFactor_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetAngularFactor_Import ();
        /// <summary>
        /// Reads a three-component vector back from the frame after Call returns.
        /// </summary>
        public static Vector3 RigidBody_GetAngularFactor (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetAngularFactor_Import, __stack_offset);
                // The new() vector starts as all zeros and is then overwritten by Pop.
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Angular rest threshold getter. It has the same single-float result shape as the damping
        /// getter.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetAngularRestThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetAngularRestThreshold_Import ();
        /// <summary>
        /// Pushes the body pointer, calls the import, then pops one float using the frame start.
        /// </summary>
        public static float RigidBody_GetAngularRestThreshold (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetAngularRestThreshold_Import, __stack_offset);
                // If Call throws, this line is never reached. The exception propagates and finally
                // still resets Top.
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Angular velocity is returned through the frame as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetAngularVelocity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetAngularVelocity_Import ();
        /// <summary>
        /// This wrapper has the same pointer-in, vector-out shape as GetAngularFactor. Only the
        /// import passed to Call differs.
        /// </summary>
        public static Vector3 RigidBody_GetAngularVelocity (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetAngularVelocity_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Anisotropic friction is read as a Vector3, unlike the scalar friction getter further
        /// down.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetAnisotropicFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetAnisotropicFriction_Import ();
        /// <summary>
        /// Pops a Vector3 after the call. Its setter counterpart, SetAnisotropicFriction, pushes
        /// the same type.
        /// </summary>
        public static Vector3 RigidBody_GetAnisotropicFriction (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetAnisotropicFriction_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the getter for the continuous collision detection motion threshold, a single
        /// float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCcdMotionThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCcdMotionThreshold_Import ();
        /// <summary>
        /// This wrapper has the same one-push, one-pop frame as the other float getters.
        /// </summary>
        public static float RigidBody_GetCcdMotionThreshold (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCcdMotionThreshold_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the CCD radius getter, paired with SetCcdRadius.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCcdRadius_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCcdRadius_Import ();
        /// <summary>
        /// Returns the float popped at the saved offset. Top is restored after the value is
        /// captured.
        /// </summary>
        public static float RigidBody_GetCcdRadius (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCcdRadius_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Center of mass comes back as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCenterOfMass_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCenterOfMass_Import ();
        /// <summary>
        /// There is no matching setter in this class, so this value can only be read through these
        /// wrappers.
        /// </summary>
        public static Vector3 RigidBody_GetCenterOfMass (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCenterOfMass_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This getter's result is an enum. The frame carries the CollisionEventMode value the same
        /// way other results are carried.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCollisionEventMode_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCollisionEventMode_Import ();
        /// <summary>
        /// Reads a CollisionEventMode from the frame after the call.
        /// </summary>
        public static CollisionEventMode RigidBody_GetCollisionEventMode (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCollisionEventMode_Import, __stack_offset);
                // COLLISION_NEVER is just the starting value, and Pop replaces it through the out
                // parameter.
                CollisionEventMode __ret = CollisionEventMode.COLLISION_NEVER;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Collision layer is read as a uint bit field.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCollisionLayer_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCollisionLayer_Import ();
        /// <summary>
        /// Pops a uint. The layer and mask getters share this shape and differ only in their
        /// import.
        /// </summary>
        public static uint RigidBody_GetCollisionLayer (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCollisionLayer_Import, __stack_offset);
                uint __ret = 0;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the collision mask getter, the uint counterpart to GetCollisionLayer.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetCollisionMask_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetCollisionMask_Import ();
        /// <summary>
        /// Returns the mask popped from this call's frame. Pair it with GetCollisionLayer when both
        /// values are needed, since each read is a separate native call.
        /// </summary>
        public static uint RigidBody_GetCollisionMask (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetCollisionMask_Import, __stack_offset);
                uint __ret = 0;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Contact processing threshold is read as a single float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetContactProcessingThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetContactProcessingThreshold_Import ();
        /// <summary>
        /// This is a scalar getter with the standard frame: body pointer in, float out.
        /// </summary>
        public static float RigidBody_GetContactProcessingThreshold (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetContactProcessingThreshold_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the scalar friction getter, distinct from the anisotropic Vector3 and rolling
        /// friction getters.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetFriction_Import ();
        /// <summary>
        /// Pops one float. Do not confuse its import with GetRollingFriction_Import, which has an
        /// identical frame shape.
        /// </summary>
        public static float RigidBody_GetFriction (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetFriction_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// The gravity override is read back as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetGravityOverride_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetGravityOverride_Import ();
        /// <summary>
        /// Returns the override vector popped at the saved offset. Whether gravity is applied at
        /// all is read separately through GetUseGravity.
        /// </summary>
        public static Vector3 RigidBody_GetGravityOverride (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetGravityOverride_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear damping getter. It has the same shape as the angular damping getter near the top
        /// of the class.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetLinearDamping_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetLinearDamping_Import ();
        /// <summary>
        /// Pushes the pointer, calls the import, and pops one float before Top is reset.
        /// </summary>
        public static float RigidBody_GetLinearDamping (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetLinearDamping_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear factor is returned as a Vector3, mirroring GetAngularFactor.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetLinearFactor_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetLinearFactor_Import ();
        /// <summary>
        /// This is a pointer-in, vector-out wrapper. The result is read before finally resets Top.
        /// </summary>
        public static Vector3 RigidBody_GetLinearFactor (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetLinearFactor_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear rest threshold getter, paired with SetLinearRestThreshold below.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetLinearRestThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetLinearRestThreshold_Import ();
        /// <summary>
        /// Returns a single float from the frame.
        /// </summary>
        public static float RigidBody_GetLinearRestThreshold (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetLinearRestThreshold_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear velocity is read as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetLinearVelocity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetLinearVelocity_Import ();
        /// <summary>
        /// This wrapper has the same frame shape as GetAngularVelocity but selects the linear
        /// import.
        /// </summary>
        public static Vector3 RigidBody_GetLinearVelocity (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetLinearVelocity_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Mass is read back as a float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetMass_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetMass_Import ();
        /// <summary>
        /// Pops one float. SetMass pushes the same type when writing.
        /// </summary>
        public static float RigidBody_GetMass (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetMass_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the only getter here whose result is itself a native pointer.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetPhysicsWorld_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetPhysicsWorld_Import ();
        /// <summary>
        /// CppType tells the C++ binding that this result is a PhysicsWorld pointer, while managed
        /// code only sees an opaque NativePtr.
        /// </summary>
        [return: CppType( "PhysicsWorld*" )]
        public static NativePtr RigidBody_GetPhysicsWorld (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetPhysicsWorld_Import, __stack_offset);
                // The default NativePtr is only the starting value. The pointer actually returned
                // is whatever Pop writes.
                NativePtr __ret = new();
                stack.Pop( out __ret, __stack_offset );
                // The returned pointer can be passed on to other bindings that take a NativePtr.
                // This class does not interpret it further.
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Position getter, returned as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetPosition_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetPosition_Import ();
        /// <summary>
        /// Reads the position vector from this call's frame. SetPosition and SetTransform are the
        /// writers.
        /// </summary>
        public static Vector3 RigidBody_GetPosition (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetPosition_Import, __stack_offset);
                Vector3 __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Restitution is read as a float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetRestitution_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetRestitution_Import ();
        /// <summary>
        /// This is a scalar getter with the standard one-push, one-pop frame.
        /// </summary>
        public static float RigidBody_GetRestitution (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetRestitution_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the rolling friction getter, separate from the plain friction getter.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetRollingFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetRollingFriction_Import ();
        /// <summary>
        /// Returns a float from the frame. Only the import passed to Call separates it from
        /// GetFriction.
        /// </summary>
        public static float RigidBody_GetRollingFriction (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetRollingFriction_Import, __stack_offset);
                float __ret = 0.0f;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Rotation comes back as a System.Numerics Quaternion rather than a vector.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetRotation_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetRotation_Import ();
        /// <summary>
        /// Pops a Quaternion. SetRotation and SetTransform push the same type, so reads and writes
        /// use one representation.
        /// </summary>
        public static Quaternion RigidBody_GetRotation (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetRotation_Import, __stack_offset);
                // The new() Quaternion starts with all components zero and is then filled by Pop.
                Quaternion __ret = new();
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Gravity use is returned as a bool through the frame.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetUseGravity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetUseGravity_Import ();
        /// <summary>
        /// Pops a bool after the call. false is only the starting value.
        /// </summary>
        public static bool RigidBody_GetUseGravity (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_GetUseGravity_Import, __stack_offset);
                bool __ret = false;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the only getter in the class that pushes an argument besides the body pointer.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_GetVelocityAtPoint_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_GetVelocityAtPoint_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the query position. The resulting vector is
        /// then popped with the same offset.
        /// </summary>
        public static Vector3 RigidBody_GetVelocityAtPoint (NativePtr rigidBody, Vector3 position)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                // The position must be on the stack before Call, because the import has no
                // parameters through which it could receive the point.
                stack.Push( ref position );
                stack.Call(RigidBody_GetVelocityAtPoint_Import, __stack_offset);
                Vector3 __ret = new();
                // The result is read after both pushes and the call. Pop's offset is still the
                // frame start, not the position of the last push.
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Activity state is read as a bool. Activate is the related call at the top of the class.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_IsActive_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_IsActive_Import ();
        /// <summary>
        /// Returns the bool popped from the frame.
        /// </summary>
        public static bool RigidBody_IsActive (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_IsActive_Import, __stack_offset);
                bool __ret = false;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Kinematic flag getter, paired with SetKinematic.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_IsKinematic_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_IsKinematic_Import ();
        /// <summary>
        /// Pops one bool using the saved offset before Top is restored.
        /// </summary>
        public static bool RigidBody_IsKinematic (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_IsKinematic_Import, __stack_offset);
                bool __ret = false;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Trigger flag getter, paired with SetTrigger.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_IsTrigger_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_IsTrigger_Import ();
        /// <summary>
        /// This bool getter has the same shape as IsKinematic. Only the import selects which flag
        /// is read.
        /// </summary>
        public static bool RigidBody_IsTrigger (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_IsTrigger_Import, __stack_offset);
                bool __ret = false;
                stack.Pop( out __ret, __stack_offset );
                return __ret;
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This import takes only the body pointer and returns nothing.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ReAddBodyToWorld_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ReAddBodyToWorld_Import ();
        /// <summary>
        /// Pushes just the body pointer. No result comes back, so a caller cannot learn the outcome
        /// from this wrapper.
        /// </summary>
        public static void RigidBody_ReAddBodyToWorld (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_ReAddBodyToWorld_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// The reset-forces import has the same single-slot frame as Activate.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_ResetForces_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_ResetForces_Import ();
        /// <summary>
        /// Pushes the body pointer and calls the import, with no arguments and no result.
        /// </summary>
        public static void RigidBody_ResetForces (NativePtr rigidBody)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Call(RigidBody_ResetForces_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This is the first setter with a scalar argument. The value follows the pointer in the
        /// frame.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetAngularDamping_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetAngularDamping_Import ();
        /// <summary>
        /// The frame is the body pointer, then the float named factor.
        /// </summary>
        public static void RigidBody_SetAngularDamping (NativePtr rigidBody, float factor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                // The float is pushed after the pointer. Pushing it first would put it in the slot
                // where the pointer belongs.
                stack.Push( ref factor );
                stack.Call(RigidBody_SetAngularDamping_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Angular factor setter, taking a Vector3. GetAngularFactor reads the same type.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetAngularFactor_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetAngularFactor_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the three-component factor.
        /// </summary>
        public static void RigidBody_SetAngularFactor (NativePtr rigidBody, Vector3 factor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref factor );
                stack.Call(RigidBody_SetAngularFactor_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Angular rest threshold setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetAngularRestThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetAngularRestThreshold_Import ();
        /// <summary>
        /// Pushes pointer then threshold. Nothing is read back, so Top returns to the saved value
        /// right after Call.
        /// </summary>
        public static void RigidBody_SetAngularRestThreshold (NativePtr rigidBody, float threshold)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref threshold );
                stack.Call(RigidBody_SetAngularRestThreshold_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Angular velocity setter, with a Vector3 argument.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetAngularVelocity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetAngularVelocity_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the new angular velocity vector.
        /// </summary>
        public static void RigidBody_SetAngularVelocity (NativePtr rigidBody, Vector3 angularVelocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref angularVelocity );
                stack.Call(RigidBody_SetAngularVelocity_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Anisotropic friction is written as a Vector3, matching its getter.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetAnisotropicFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetAnisotropicFriction_Import ();
        /// <summary>
        /// Pushes pointer then the friction vector. The scalar SetFriction is a separate import.
        /// </summary>
        public static void RigidBody_SetAnisotropicFriction (NativePtr rigidBody, Vector3 friction)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref friction );
                stack.Call(RigidBody_SetAnisotropicFriction_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// CCD motion threshold setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCcdMotionThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCcdMotionThreshold_Import ();
        /// <summary>
        /// This wrapper has the standard pointer-then-float frame. Its getter reads the same single
        /// value back.
        /// </summary>
        public static void RigidBody_SetCcdMotionThreshold (NativePtr rigidBody, float threshold)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref threshold );
                stack.Call(RigidBody_SetCcdMotionThreshold_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// CCD radius setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCcdRadius_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCcdRadius_Import ();
        /// <summary>
        /// Pushes pointer then radius before the call.
        /// </summary>
        public static void RigidBody_SetCcdRadius (NativePtr rigidBody, float radius)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref radius );
                stack.Call(RigidBody_SetCcdRadius_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// The collision event mode is passed as the enum value pushed onto the stack.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCollisionEventMode_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCollisionEventMode_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the CollisionEventMode value.
        /// </summary>
        public static void RigidBody_SetCollisionEventMode (NativePtr rigidBody, CollisionEventMode mode)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                // The enum is pushed by ref like any other value, so whatever Push writes for its
                // underlying integer forms the second slot.
                stack.Push( ref mode );
                stack.Call(RigidBody_SetCollisionEventMode_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Layer-only setter. SetCollisionLayerAndMask below writes both values in one call.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCollisionLayer_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCollisionLayer_Import ();
        /// <summary>
        /// Pushes pointer then layer. Setting layer and mask separately takes two native calls.
        /// </summary>
        public static void RigidBody_SetCollisionLayer (NativePtr rigidBody, uint layer)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref layer );
                stack.Call(RigidBody_SetCollisionLayer_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This import receives both bit fields in a single frame.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCollisionLayerAndMask_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCollisionLayerAndMask_Import ();
        /// <summary>
        /// The frame has three slots: pointer, layer, mask. Both values are uint, so swapping them
        /// at a call site compiles without error but exchanges their slots.
        /// </summary>
        public static void RigidBody_SetCollisionLayerAndMask (NativePtr rigidBody, uint layer, uint mask)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref layer );
                // Mask is pushed after layer. This order defines which uint occupies each slot at
                // the saved offset.
                stack.Push( ref mask );
                stack.Call(RigidBody_SetCollisionLayerAndMask_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Mask-only setter, the counterpart to SetCollisionLayer.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetCollisionMask_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetCollisionMask_Import ();
        /// <summary>
        /// Pushes pointer then mask, and reads nothing back.
        /// </summary>
        public static void RigidBody_SetCollisionMask (NativePtr rigidBody, uint mask)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref mask );
                stack.Call(RigidBody_SetCollisionMask_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Contact processing threshold setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetContactProcessingThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetContactProcessingThreshold_Import ();
        /// <summary>
        /// This wrapper has the standard two-slot frame. The threshold follows the body pointer.
        /// </summary>
        public static void RigidBody_SetContactProcessingThreshold (NativePtr rigidBody, float threshold)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref threshold );
                stack.Call(RigidBody_SetContactProcessingThreshold_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Scalar friction setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetFriction_Import ();
        /// <summary>
        /// Pushes pointer then friction. Rolling and anisotropic friction go through their own
        /// imports.
        /// </summary>
        public static void RigidBody_SetFriction (NativePtr rigidBody, float friction)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref friction );
                stack.Call(RigidBody_SetFriction_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Gravity override is written as a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetGravityOverride_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetGravityOverride_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the override vector. Whether gravity applies
        /// is set separately through SetUseGravity.
        /// </summary>
        public static void RigidBody_SetGravityOverride (NativePtr rigidBody, Vector3 gravity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref gravity );
                stack.Call(RigidBody_SetGravityOverride_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Kinematic flag setter, taking a bool.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetKinematic_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetKinematic_Import ();
        /// <summary>
        /// Pushes pointer then the enable flag. IsKinematic reads the flag back.
        /// </summary>
        public static void RigidBody_SetKinematic (NativePtr rigidBody, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref enable );
                stack.Call(RigidBody_SetKinematic_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear damping setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetLinearDamping_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetLinearDamping_Import ();
        /// <summary>
        /// Same frame shape as SetAngularDamping. Here the float parameter is named damping.
        /// </summary>
        public static void RigidBody_SetLinearDamping (NativePtr rigidBody, float damping)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref damping );
                stack.Call(RigidBody_SetLinearDamping_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear factor setter, taking a Vector3.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetLinearFactor_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetLinearFactor_Import ();
        /// <summary>
        /// Pushes pointer then the factor vector, mirroring SetAngularFactor.
        /// </summary>
        public static void RigidBody_SetLinearFactor (NativePtr rigidBody, Vector3 factor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref factor );
                stack.Call(RigidBody_SetLinearFactor_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear rest threshold setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetLinearRestThreshold_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetLinearRestThreshold_Import ();
        /// <summary>
        /// Pushes pointer then threshold. Top is reset in finally whether or not Call throws.
        /// </summary>
        public static void RigidBody_SetLinearRestThreshold (NativePtr rigidBody, float threshold)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref threshold );
                stack.Call(RigidBody_SetLinearRestThreshold_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Linear velocity setter, with a Vector3 argument.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetLinearVelocity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetLinearVelocity_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the velocity vector.
        /// </summary>
        public static void RigidBody_SetLinearVelocity (NativePtr rigidBody, Vector3 velocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref velocity );
                stack.Call(RigidBody_SetLinearVelocity_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Mass setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetMass_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetMass_Import ();
        /// <summary>
        /// Pushes pointer then mass. The wrapper itself passes any value through unchecked,
        /// including zero or negative.
        /// </summary>
        public static void RigidBody_SetMass (NativePtr rigidBody, float mass)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref mass );
                stack.Call(RigidBody_SetMass_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Position-only setter. SetTransform below writes position and rotation together.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetPosition_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetPosition_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the position vector.
        /// </summary>
        public static void RigidBody_SetPosition (NativePtr rigidBody, Vector3 position)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref position );
                stack.Call(RigidBody_SetPosition_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Restitution setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetRestitution_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetRestitution_Import ();
        /// <summary>
        /// Pushes pointer then restitution. No range check is done on the managed side.
        /// </summary>
        public static void RigidBody_SetRestitution (NativePtr rigidBody, float restitution)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref restitution );
                stack.Call(RigidBody_SetRestitution_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Rolling friction setter, one float.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetRollingFriction_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetRollingFriction_Import ();
        /// <summary>
        /// This wrapper has the same frame shape as SetFriction. Only the import passed to Call
        /// differs.
        /// </summary>
        public static void RigidBody_SetRollingFriction (NativePtr rigidBody, float friction)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref friction );
                stack.Call(RigidBody_SetRollingFriction_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Rotation-only setter, taking a System.Numerics Quaternion.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetRotation_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetRotation_Import ();
        /// <summary>
        /// The frame is the body pointer followed by the Quaternion.
        /// </summary>
        public static void RigidBody_SetRotation (NativePtr rigidBody, Quaternion rotation)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref rotation );
                stack.Call(RigidBody_SetRotation_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// This import takes position and rotation in one frame, so both are sent in a single call.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetTransform_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetTransform_Import ();
        /// <summary>
        /// This is the only setter that mixes types: a Vector3 followed by a Quaternion.
        /// </summary>
        public static void RigidBody_SetTransform (NativePtr rigidBody, Vector3 position, Quaternion rotation)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                // Position must be pushed before rotation, so the vector precedes the quaternion
                // in the frame.
                stack.Push( ref position );
                stack.Push( ref rotation );
                stack.Call(RigidBody_SetTransform_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Trigger flag setter, taking a bool.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetTrigger_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetTrigger_Import ();
        /// <summary>
        /// Pushes pointer then the enable flag. IsTrigger reads the flag back.
        /// </summary>
        public static void RigidBody_SetTrigger (NativePtr rigidBody, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref enable );
                stack.Call(RigidBody_SetTrigger_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }

        /// <summary>
        /// Gravity use setter, taking a bool.
        /// </summary>
        [DllImport(nameof(BELRAVELImportRigidBody), EntryPoint = "RigidBody_SetUseGravity_Import")]
        [WasmImportLinkage]
        private extern static void RigidBody_SetUseGravity_Import ();
        /// <summary>
        /// Pushes pointer then the flag. As in every wrapper here, finally restores Top to the
        /// value captured at entry.
        /// </summary>
        public static void RigidBody_SetUseGravity (NativePtr rigidBody, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var __stack_offset = stack.Top;
            try {
                stack.Push( ref rigidBody );
                stack.Push( ref enable );
                stack.Call(RigidBody_SetUseGravity_Import, __stack_offset);
            }
            finally {
                stack.Top = __stack_offset;
            }
        }
    }

}
