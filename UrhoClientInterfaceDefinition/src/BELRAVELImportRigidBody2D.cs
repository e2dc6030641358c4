/*
 * Gives managed code access to a 2D rigid body on the native side through thin static wrappers,
 * one per operation: applying forces, impulses and torque, and reading or writing properties such
 * as damping, velocity, mass and body type. Each wrapper records the Top of the
 * UnmanagedMemoryStack. It pushes the body pointer followed by its arguments, invokes a
 * parameterless imported function together with that saved top, pops any result against the same
 * top, and finally restores Top. The stack is the only channel between the two sides. Every
 * wrapper and its import must therefore agree on which values are pushed, in which order and with
 * which types.
 */
using CodeGenerator;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The class attributes carry two strings. The WasmImport module name is the same text given to
    /// the DllImport on each extern below. The CppAutoBind include text names Urho3D's RigidBody2D
    /// header with a using directive for its namespace. A renamed module string that is not changed
    /// here and on every import would leave the class-level and per-import names out of step.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportRigidBody2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/RigidBody2D.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportRigidBody2D
    {
        /// <summary>
        /// Forwards a float angular impulse and a wake flag for the body at rigidBody2D. This
        /// method shows the frame pattern that each wrapper in this class repeats, so the notes on
        /// its steps apply to the others as well.
        /// </summary>
        public static void RigidBody2D_ApplyAngularImpulse(NativePtr rigidBody2D, float impulse, bool wake)
        {
            // Each wrapper fetches the stack through the static Instance property at the start of
            // every call, rather than holding it in a field of this class.
            var stack = UnmanagedMemoryStack.Instance;
            // The saved top is handed to Call and to any Pop, and the finally block rewinds Top to
            // it. For example, if Top is 64 on entry, it is 64 again on exit, however many bytes
            // the pushes below added.
            int top = stack.Top;
            try
            {
                // The body pointer goes first, then the arguments in parameter order. The import
                // takes no managed parameters, so this sequence and the pushed types are the whole
                // calling contract; reordering the pushes changes what the import is given.
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref impulse);
                stack.Push<bool>(ref wake);
                // Call receives the import itself plus the saved top, the same base from which the
                // pushes above started.
                stack.Call(RigidBody2D_ApplyAngularImpulse_Import, top);
            }
            finally
            {
                // Because this runs in finally, Top is rewound even when Call throws. A failed
                // call therefore leaves no pushed values behind, and the next wrapper starts from
                // the same level. Without this step, Top would climb by one frame on every call.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Each import declared in this class has no parameters and returns void, so its inputs and
        /// outputs travel only through the memory stack. Both attributes on it name the same module
        /// string as the class-level WasmImport.
        /// </summary>
        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyAngularImpulse_Import();

        /// <summary>
        /// Pushes four values in order: the body, the force vector, the application point and the
        /// wake flag.
        /// </summary>
        public static void RigidBody2D_ApplyForce(NativePtr rigidBody2D, Vector2 force, Vector2 point, bool wake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                // Both force and point are Vector2, so swapping them at a call site still compiles
                // and silently exchanges the two pushed vectors.
                stack.Push<Vector2>(ref force);
                stack.Push<Vector2>(ref point);
                stack.Push<bool>(ref wake);
                stack.Call(RigidBody2D_ApplyForce_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The four values pushed by ApplyForce are this import's only input; nothing is returned
        /// or popped.
        /// </summary>
        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyForce_Import();

        /// <summary>
        /// Like ApplyForce but with no point. Only the body, the force and the wake flag are
        /// pushed, so this import receives three values instead of four.
        /// </summary>
        public static void RigidBody2D_ApplyForceToCenter(NativePtr rigidBody2D, Vector2 force, bool wake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<Vector2>(ref force);
                stack.Push<bool>(ref wake);
                stack.Call(RigidBody2D_ApplyForceToCenter_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyForceToCenter_Import();

        /// <summary>
        /// Pushes the same frame as ApplyForce: body, Vector2 impulse, Vector2 point and bool wake.
        /// The two methods differ only in which import Call invokes, and the same risk of swapping
        /// the two Vector2 arguments applies.
        /// </summary>
        public static void RigidBody2D_ApplyLinearImpulse(NativePtr rigidBody2D, Vector2 impulse, Vector2 point, bool wake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<Vector2>(ref impulse);
                stack.Push<Vector2>(ref point);
                stack.Push<bool>(ref wake);
                stack.Call(RigidBody2D_ApplyLinearImpulse_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyLinearImpulse_Import();

        /// <summary>
        /// Uses the three-value frame of ApplyForceToCenter (body, impulse vector, wake flag), but
        /// sent to its own import.
        /// </summary>
        public static void RigidBody2D_ApplyLinearImpulseToCenter(NativePtr rigidBody2D, Vector2 impulse, bool wake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<Vector2>(ref impulse);
                stack.Push<bool>(ref wake);
                stack.Call(RigidBody2D_ApplyLinearImpulseToCenter_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyLinearImpulseToCenter_Import();

        /// <summary>
        /// Has the same shape as ApplyAngularImpulse: body, then a float, then the wake flag. Only
        /// the import invoked differs.
        /// </summary>
        public static void RigidBody2D_ApplyTorque(NativePtr rigidBody2D, float torque, bool wake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref torque);
                stack.Push<bool>(ref wake);
                stack.Call(RigidBody2D_ApplyTorque_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_ApplyTorque_Import();

        /// <summary>
        /// This is the first of the getters. Only the body pointer is pushed, and after Call the
        /// float result is read back with Pop before the frame is released in finally.
        /// </summary>
        public static float RigidBody2D_GetAngularDamping(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetAngularDamping_Import, top);
                // The default is only a starting value, because Pop's out parameter has to assign
                // __result before the return.
                float __result = default;
                // Pop runs inside try, before the finally rewinds Top, and it is passed the same
                // saved top that Call received.
                stack.Pop<float>(out __result, top);
                // The value is fixed in a local before the finally runs, so rewinding Top cannot
                // change what the caller gets.
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetAngularDamping_Import();

        /// <summary>
        /// Works like GetAngularDamping: one pushed pointer and one float popped.
        /// </summary>
        public static float RigidBody2D_GetAngularVelocity(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetAngularVelocity_Import, top);
                float __result = default;
                stack.Pop<float>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetAngularVelocity_Import();

        /// <summary>
        /// Reads the body type back as a BodyType2D. The enum goes through Pop as its own generic
        /// type argument, just as SetBodyType pushes it with Push&lt;BodyType2D&gt;.
        /// </summary>
        public static BodyType2D RigidBody2D_GetBodyType(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetBodyType_Import, top);
                // BT_STATIC is only the value held before Pop. Pop's out parameter replaces it
                // before the return, so callers never see this initializer as such.
                BodyType2D __result = BodyType2D.BT_STATIC;
                stack.Pop<BodyType2D>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetBodyType_Import();

        /// <summary>
        /// A single float getter, identical in steps to GetAngularDamping.
        /// </summary>
        public static float RigidBody2D_GetGravityScale(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetGravityScale_Import, top);
                float __result = default;
                stack.Pop<float>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetGravityScale_Import();

        /// <summary>
        /// A float getter whose only pushed value is the body pointer. It is paired with SetInertia
        /// further down.
        /// </summary>
        public static float RigidBody2D_GetInertia(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetInertia_Import, top);
                float __result = default;
                stack.Pop<float>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetInertia_Import();

        /// <summary>
        /// A float getter paired with SetLinearDamping further down.
        /// </summary>
        public static float RigidBody2D_GetLinearDamping(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetLinearDamping_Import, top);
                float __result = default;
                stack.Pop<float>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetLinearDamping_Import();

        /// <summary>
        /// A Vector2 getter. The result is popped as one Vector2 value rather than as two separate
        /// floats, matching the single Vector2 push in SetLinearVelocity.
        /// </summary>
        public static Vector2 RigidBody2D_GetLinearVelocity(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetLinearVelocity_Import, top);
                Vector2 __result = default;
                stack.Pop<Vector2>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetLinearVelocity_Import();

        /// <summary>
        /// A float getter paired with SetMass.
        /// </summary>
        public static float RigidBody2D_GetMass(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetMass_Import, top);
                float __result = default;
                stack.Pop<float>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetMass_Import();

        /// <summary>
        /// A Vector2 getter paired with SetMassCenter, which pushes a value of the same Vector2
        /// type.
        /// </summary>
        public static Vector2 RigidBody2D_GetMassCenter(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetMassCenter_Import, top);
                Vector2 __result = default;
                stack.Pop<Vector2>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetMassCenter_Import();

        /// <summary>
        /// From here through IsFixedRotation, each getter pushes the body pointer, calls its
        /// import, and pops one bool against the saved top.
        /// </summary>
        public static bool RigidBody2D_GetUseFixtureMass(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_GetUseFixtureMass_Import, top);
                bool __result = default;
                stack.Pop<bool>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_GetUseFixtureMass_Import();

        /// <summary>
        /// A bool getter paired with SetAllowSleep.
        /// </summary>
        public static bool RigidBody2D_IsAllowSleep(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_IsAllowSleep_Import, top);
                bool __result = default;
                stack.Pop<bool>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_IsAllowSleep_Import();

        /// <summary>
        /// A bool getter paired with SetAwake.
        /// </summary>
        public static bool RigidBody2D_IsAwake(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_IsAwake_Import, top);
                bool __result = default;
                stack.Pop<bool>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_IsAwake_Import();

        /// <summary>
        /// A bool getter paired with SetBullet.
        /// </summary>
        public static bool RigidBody2D_IsBullet(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_IsBullet_Import, top);
                bool __result = default;
                stack.Pop<bool>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_IsBullet_Import();

        /// <summary>
        /// The last of the bool getters, paired with SetFixedRotation.
        /// </summary>
        public static bool RigidBody2D_IsFixedRotation(NativePtr rigidBody2D)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Call(RigidBody2D_IsFixedRotation_Import, top);
                bool __result = default;
                stack.Pop<bool>(out __result, top);
                return __result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_IsFixedRotation_Import();

        /// <summary>
        /// Each setter from here to the end of the class pushes the body pointer and then exactly
        /// one new value, and pops nothing. Its only effect is whatever the import does with those
        /// two pushed values.
        /// </summary>
        public static void RigidBody2D_SetAllowSleep(NativePtr rigidBody2D, bool allowSleep)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<bool>(ref allowSleep);
                stack.Call(RigidBody2D_SetAllowSleep_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetAllowSleep_Import();

        /// <summary>
        /// Pushes one float after the body. It is the counterpart of GetAngularDamping.
        /// </summary>
        public static void RigidBody2D_SetAngularDamping(NativePtr rigidBody2D, float angularDamping)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref angularDamping);
                stack.Call(RigidBody2D_SetAngularDamping_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetAngularDamping_Import();

        /// <summary>
        /// A float setter, the counterpart of GetAngularVelocity.
        /// </summary>
        public static void RigidBody2D_SetAngularVelocity(NativePtr rigidBody2D, float angularVelocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref angularVelocity);
                stack.Call(RigidBody2D_SetAngularVelocity_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetAngularVelocity_Import();

        /// <summary>
        /// A bool setter, the counterpart of IsAwake.
        /// </summary>
        public static void RigidBody2D_SetAwake(NativePtr rigidBody2D, bool awake)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<bool>(ref awake);
                stack.Call(RigidBody2D_SetAwake_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetAwake_Import();

        /// <summary>
        /// Pushes the BodyType2D enum with the same generic Push used for the other values. It is
        /// the counterpart of GetBodyType, which pops that type back.
        /// </summary>
        public static void RigidBody2D_SetBodyType(NativePtr rigidBody2D, BodyType2D bodyType)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<BodyType2D>(ref bodyType);
                stack.Call(RigidBody2D_SetBodyType_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetBodyType_Import();

        /// <summary>
        /// A bool setter, the counterpart of IsBullet.
        /// </summary>
        public static void RigidBody2D_SetBullet(NativePtr rigidBody2D, bool bullet)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<bool>(ref bullet);
                stack.Call(RigidBody2D_SetBullet_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetBullet_Import();

        /// <summary>
        /// A bool setter, the counterpart of IsFixedRotation.
        /// </summary>
        public static void RigidBody2D_SetFixedRotation(NativePtr rigidBody2D, bool fixedRotation)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<bool>(ref fixedRotation);
                stack.Call(RigidBody2D_SetFixedRotation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetFixedRotation_Import();

        /// <summary>
        /// A float setter, the counterpart of GetGravityScale.
        /// </summary>
        public static void RigidBody2D_SetGravityScale(NativePtr rigidBody2D, float gravityScale)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref gravityScale);
                stack.Call(RigidBody2D_SetGravityScale_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetGravityScale_Import();

        /// <summary>
        /// A float setter, the counterpart of GetInertia.
        /// </summary>
        public static void RigidBody2D_SetInertia(NativePtr rigidBody2D, float inertia)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref inertia);
                stack.Call(RigidBody2D_SetInertia_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetInertia_Import();

        /// <summary>
        /// A float setter, the counterpart of GetLinearDamping.
        /// </summary>
        public static void RigidBody2D_SetLinearDamping(NativePtr rigidBody2D, float linearDamping)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref linearDamping);
                stack.Call(RigidBody2D_SetLinearDamping_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetLinearDamping_Import();

        /// <summary>
        /// Pushes the new velocity as one Vector2. It is the counterpart of GetLinearVelocity.
        /// </summary>
        public static void RigidBody2D_SetLinearVelocity(NativePtr rigidBody2D, Vector2 linearVelocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<Vector2>(ref linearVelocity);
                stack.Call(RigidBody2D_SetLinearVelocity_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetLinearVelocity_Import();

        /// <summary>
        /// A float setter, the counterpart of GetMass.
        /// </summary>
        public static void RigidBody2D_SetMass(NativePtr rigidBody2D, float mass)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<float>(ref mass);
                stack.Call(RigidBody2D_SetMass_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetMass_Import();

        /// <summary>
        /// Pushes the new center as one Vector2. It is the counterpart of GetMassCenter.
        /// </summary>
        public static void RigidBody2D_SetMassCenter(NativePtr rigidBody2D, Vector2 center)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<Vector2>(ref center);
                stack.Call(RigidBody2D_SetMassCenter_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetMassCenter_Import();

        /// <summary>
        /// A bool setter, the counterpart of GetUseFixtureMass.
        /// </summary>
        public static void RigidBody2D_SetUseFixtureMass(NativePtr rigidBody2D, bool useFixtureMass)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref rigidBody2D);
                stack.Push<bool>(ref useFixtureMass);
                stack.Call(RigidBody2D_SetUseFixtureMass_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// This is the last import. Like each import in this class, it is referenced only by being
        /// passed to Call in its wrapper, never invoked directly.
        /// </summary>
        [WasmImportLinkage]
        [DllImport("BELRAVELImportRigidBody2D")]
        extern static void RigidBody2D_SetUseFixtureMass_Import();
    }
}
