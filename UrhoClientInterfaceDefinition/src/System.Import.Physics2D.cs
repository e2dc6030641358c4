/*
 * Exposes Urho3D's native 2D physics world to managed WebAssembly code. Each public static method
 * takes a NativePtr to a PhysicsWorld2D and forwards one getter, setter, query or step to a single
 * imported entry point. The extern imports take no parameters and return nothing, so every
 * argument and result passes through the shared UnmanagedMemoryStack singleton. Each wrapper saves
 * the stack's Top, pushes the world pointer and then its other arguments in declaration order, and
 * runs the import through Call. It then pops a result if there is one and restores Top in a
 * finally block. Attributes on the class and methods carry the import module name and C++ binding
 * details such as header, method name and return type.
 */
using System.Numerics;
using System.Reflection;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The class-level WasmImport attribute and every DllImport below name the same module string,
    /// so a new entry point must use it too. IncludeCode holds the C++ include for the
    /// PhysicsWorld2D header and a using-namespace directive for Urho3D, separated by an embedded
    /// CRLF.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportPhysicsWorld2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/PhysicsWorld2D.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportPhysicsWorld2D
    {

        /// <summary>
        /// WasmImportLinkage makes this DllImport a WebAssembly import from the named module, with
        /// EntryPoint as the import name, instead of a library looked up at run time. Every import
        /// here is parameterless and void because arguments and results are not part of the
        /// signature. Changing a wrapper's parameters therefore changes only its pushes and pops,
        /// not this declaration.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_DrawDebugGeometry_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_DrawDebugGeometry_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetAllowSleeping_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetAllowSleeping_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetAutoClearForces_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetAutoClearForces_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetContinuousPhysics_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetContinuousPhysics_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetDrawAabb_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetDrawAabb_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetDrawCenterOfMass_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetDrawCenterOfMass_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetDrawJoint_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetDrawJoint_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetDrawPair_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetDrawPair_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetDrawShape_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetDrawShape_Import();


        /// <summary>
        /// Like every import here, it is void even though its wrapper returns a value; the Vector2
        /// result comes back only through the stack.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetGravity_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetGravity_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetPositionIterations_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetPositionIterations_Import();


        /// <summary>
        /// This is the import behind the rectangle query at the end of the class; its declared
        /// shape is the same empty signature as the simple getters.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetRigidBodies_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetRigidBodies_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetRigidBody_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetRigidBody_Import();


        /// <summary>
        /// This is a separate entry point for the screen-coordinate lookup. The IntIntUnsigned
        /// suffix keeps it apart from the point-based GetRigidBody import above, while CppBind on
        /// its wrapper gives both the same C++ method name.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetRigidBody_IntIntUnsigned_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetRigidBody_IntIntUnsigned_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetSubStepping_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetSubStepping_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetVelocityIterations_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetVelocityIterations_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_GetWarmStarting_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_GetWarmStarting_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_IsUpdateEnabled_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_IsUpdateEnabled_Import();


        /// <summary>
        /// This import returns an array through the stack, unlike RaycastSingle below, which
        /// returns a single result struct.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_Raycast_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_Raycast_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_RaycastSingle_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_RaycastSingle_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetAllowSleeping_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetAllowSleeping_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetAutoClearForces_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetAutoClearForces_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetContinuousPhysics_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetContinuousPhysics_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetDrawAabb_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetDrawAabb_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetDrawCenterOfMass_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetDrawCenterOfMass_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetDrawJoint_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetDrawJoint_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetDrawPair_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetDrawPair_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetDrawShape_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetDrawShape_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetGravity_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetGravity_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetPositionIterations_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetPositionIterations_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetSubStepping_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetSubStepping_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetUpdateEnabled_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetUpdateEnabled_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetVelocityIterations_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetVelocityIterations_Import();


        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_SetWarmStarting_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_SetWarmStarting_Import();


        /// <summary>
        /// This is the only import whose wrapper pushes a float, the time step.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld2D", EntryPoint = "PhysicsWorld2D_Update_Import")]
        [WasmImportLinkage]
        extern static void PhysicsWorld2D_Update_Import();




        /// <summary>
        /// This wrapper takes only the world pointer and returns nothing, so its stack frame holds
        /// one push and nothing is popped after the call.
        /// </summary>
        public static void PhysicsWorld2D_DrawDebugGeometry(NativePtr physicsWorld2D)
        {
            // One singleton stack serves every wrapper in this class, so its Top is shared state
            // that each call must leave exactly as it found it.
            var msh = UnmanagedMemoryStack.Instance;
            // Top is saved before any push, so it marks where this call's arguments begin. The
            // same saved value is passed to Call, to Pop in the value-returning wrappers, and to
            // the finally block.
            int __msh_oldTop = msh.Top;

            try
            {
                // The world pointer is pushed first in every wrapper, ahead of any other argument.
                // No check is made on it here; it goes onto the stack as given.
                msh.Push(ref physicsWorld2D);
                // Call receives the import method and the saved top; the import sees its argument
                // only through what has been pushed since that top.
                msh.Call(PhysicsWorld2D_DrawDebugGeometry_Import, __msh_oldTop);
            }
            finally
            {
                // Top is reset in finally, not after the call, so the reset also runs when Call
                // throws and a failed call's arguments do not stay on the stack. Example: if Top
                // is 128 on entry, it is 128 again on exit, whatever was pushed or popped.
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Getters use the same frame as the void wrapper but pop one result after Call. The popped
        /// type, here bool, must match what the import leaves on the stack.
        /// </summary>
        public static bool PhysicsWorld2D_GetAllowSleeping(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetAllowSleeping_Import, __msh_oldTop);
                // Pop overwrites this default through its out parameter and also receives the
                // saved top, just as Call did.
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                // The return runs inside try, so the finally block restores Top after the value
                // has been taken off the stack.
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This has the same one-push, one-pop bool frame as GetAllowSleeping; only the import
        /// differs.
        /// </summary>
        public static bool PhysicsWorld2D_GetAutoClearForces(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetAutoClearForces_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This getter and SetContinuousPhysics below form a get/set pair over one bool flag, with
        /// matching frame shapes.
        /// </summary>
        public static bool PhysicsWorld2D_GetContinuousPhysics(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetContinuousPhysics_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Each GetDraw getter from here on has a matching SetDraw wrapper further down that pushes
        /// the pointer and one bool.
        /// </summary>
        public static bool PhysicsWorld2D_GetDrawAabb(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetDrawAabb_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static bool PhysicsWorld2D_GetDrawCenterOfMass(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetDrawCenterOfMass_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Same frame as the other draw-flag getters: push the pointer, call, pop a bool.
        /// </summary>
        public static bool PhysicsWorld2D_GetDrawJoint(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetDrawJoint_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static bool PhysicsWorld2D_GetDrawPair(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetDrawPair_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This is the last of the draw-flag getters; the setter with the same flag name pushes a
        /// bool after the pointer.
        /// </summary>
        public static bool PhysicsWorld2D_GetDrawShape(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetDrawShape_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Pops a System.Numerics Vector2 of two floats, so the import must leave a value of that
        /// layout, not a bool or int.
        /// </summary>
        public static Vector2 PhysicsWorld2D_GetGravity(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetGravity_Import, __msh_oldTop);
                Vector2 __returnVar = default(Vector2);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Pops an int. The value is passed through as the import leaves it, with no range handling
        /// on this side.
        /// </summary>
        public static int PhysicsWorld2D_GetPositionIterations(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetPositionIterations_Import, __msh_oldTop);
                int __returnVar = default(int);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Pushes the pointer, then the point, then the collision mask, in that order. The
        /// NativePtr result is typed for the C++ binding as RigidBody2D* by the CppType attribute.
        /// The pointer is returned unchecked, so callers see exactly what the import left.
        /// </summary>
        [return: CppType("RigidBody2D*")]
        public static NativePtr PhysicsWorld2D_GetRigidBody(NativePtr physicsWorld2D, Vector2 point, uint collisionMask)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref point);
                // collisionMask is pushed last as a uint; moving it ahead of the point would
                // change which value the import reads at each position.
                msh.Push(ref collisionMask);
                msh.Call(PhysicsWorld2D_GetRigidBody_Import, __msh_oldTop);
                NativePtr __returnVar = default(NativePtr);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }

        /// <summary>
        /// CppBind names GetRigidBody as the C++ method, so this screen-coordinate overload binds
        /// to the same method name as the point-based one above. They differ only in C# name, entry
        /// point and argument list.
        /// </summary>
        [CppBind(MethodName = "GetRigidBody")]
        [return: CppType("RigidBody2D*")]
        public static NativePtr PhysicsWorld2D_GetRigidBody_IntIntUnsigned(NativePtr physicsWorld2D, int screenX, int screenY, uint collisionMask)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                // screenX is pushed before screenY. Swapping these two pushes would swap the
                // coordinates the import receives, because both are ints and nothing else tells
                // them apart.
                msh.Push(ref screenX);
                msh.Push(ref screenY);
                // The mask comes after both coordinates, mirroring its last position in the point
                // overload.
                msh.Push(ref collisionMask);
                msh.Call(PhysicsWorld2D_GetRigidBody_IntIntUnsigned_Import, __msh_oldTop);
                NativePtr __returnVar = default(NativePtr);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Another one-pointer, one-bool getter; its setter pair is SetSubStepping below.
        /// </summary>
        public static bool PhysicsWorld2D_GetSubStepping(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetSubStepping_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Pops an int like GetPositionIterations; the two iteration counts have separate imports
        /// and separate setters.
        /// </summary>
        public static int PhysicsWorld2D_GetVelocityIterations(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetVelocityIterations_Import, __msh_oldTop);
                int __returnVar = default(int);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This getter pairs with SetWarmStarting, which sits at the end of the setters.
        /// </summary>
        public static bool PhysicsWorld2D_GetWarmStarting(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_GetWarmStarting_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Uses the Is prefix rather than Get, but the frame is identical: push the pointer, call,
        /// pop a bool.
        /// </summary>
        public static bool PhysicsWorld2D_IsUpdateEnabled(NativePtr physicsWorld2D)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Call(PhysicsWorld2D_IsUpdateEnabled_Import, __msh_oldTop);
                bool __returnVar = default(bool);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Setters push the world pointer and then the new value, pop nothing, and return no
        /// confirmation. A caller that needs the stored value must read it back with the matching
        /// getter.
        /// </summary>
        public static void PhysicsWorld2D_SetAllowSleeping(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                // The bool goes onto the stack after the pointer; how wide it is there is decided
                // by Push, not by this wrapper.
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetAllowSleeping_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetAutoClearForces(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetAutoClearForces_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetContinuousPhysics(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetContinuousPhysics_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// The parameter name differs from the enable used by other setters, but the frame is the
        /// same pointer-then-bool pair.
        /// </summary>
        public static void PhysicsWorld2D_SetDrawAabb(NativePtr physicsWorld2D, bool drawAabb)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref drawAabb);
                msh.Call(PhysicsWorld2D_SetDrawAabb_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetDrawCenterOfMass(NativePtr physicsWorld2D, bool drawCenterOfMass)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref drawCenterOfMass);
                msh.Call(PhysicsWorld2D_SetDrawCenterOfMass_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetDrawJoint(NativePtr physicsWorld2D, bool drawJoint)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref drawJoint);
                msh.Call(PhysicsWorld2D_SetDrawJoint_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetDrawPair(NativePtr physicsWorld2D, bool drawPair)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref drawPair);
                msh.Call(PhysicsWorld2D_SetDrawPair_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        public static void PhysicsWorld2D_SetDrawShape(NativePtr physicsWorld2D, bool drawShape)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref drawShape);
                msh.Call(PhysicsWorld2D_SetDrawShape_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// The gravity vector is pushed whole after the pointer, mirroring the Vector2 that
        /// GetGravity pops. Example: passing new Vector2(0, -9.81f) pushes those two floats as one
        /// value.
        /// </summary>
        public static void PhysicsWorld2D_SetGravity(NativePtr physicsWorld2D, Vector2 gravity)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref gravity);
                msh.Call(PhysicsWorld2D_SetGravity_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// The int is forwarded unchanged; zero, negative or very large counts are not filtered
        /// here.
        /// </summary>
        public static void PhysicsWorld2D_SetPositionIterations(NativePtr physicsWorld2D, int positionIterations)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref positionIterations);
                msh.Call(PhysicsWorld2D_SetPositionIterations_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This has the same pointer-then-bool frame as the other flag setters; it reads back with
        /// GetSubStepping.
        /// </summary>
        public static void PhysicsWorld2D_SetSubStepping(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetSubStepping_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Sets the flag that IsUpdateEnabled reads back.
        /// </summary>
        public static void PhysicsWorld2D_SetUpdateEnabled(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetUpdateEnabled_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Forwards timeStep as a float after the pointer. No range check is made, so zero or
        /// negative steps reach the import unchanged.
        /// </summary>
        public static void PhysicsWorld2D_Update(NativePtr physicsWorld2D, float timeStep)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref timeStep);
                msh.Call(PhysicsWorld2D_Update_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Although it sits after Update in the file, this is an ordinary int setter paired with
        /// GetVelocityIterations; the order of wrappers in the class has no effect.
        /// </summary>
        public static void PhysicsWorld2D_SetVelocityIterations(NativePtr physicsWorld2D, int velocityIterations)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref velocityIterations);
                msh.Call(PhysicsWorld2D_SetVelocityIterations_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// This is the last setter, with the same pointer-then-bool frame as SetAllowSleeping.
        /// </summary>
        public static void PhysicsWorld2D_SetWarmStarting(NativePtr physicsWorld2D, bool enable)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref enable);
                msh.Call(PhysicsWorld2D_SetWarmStarting_Import, __msh_oldTop);
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// CppManual appears only on the three query methods at the end of the class, the ones
        /// returning an array or a result struct. Each also declares its return kind as Struct
        /// through WasmCppReturn. After the pointer this pushes the ray's start point, end point
        /// and collision mask, then pops the whole PhysicsRaycastResult2D array in one Pop; the
        /// wrapper itself sets no count.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Struct)]
        public static PhysicsRaycastResult2D[] PhysicsWorld2D_Raycast(NativePtr physicsWorld2D, Vector2 startPoint, Vector2 endPoint, uint collisionMask)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                // Start is pushed before end. Reversing them would reverse the ray the import
                // receives, since both are Vector2 values of the same layout.
                msh.Push(ref startPoint);
                msh.Push(ref endPoint);
                msh.Push(ref collisionMask);
                msh.Call(PhysicsWorld2D_Raycast_Import, __msh_oldTop);
                PhysicsRaycastResult2D[] __returnVar = default(PhysicsRaycastResult2D[]);
                // One Pop yields the entire array; the wrapper never loops over results or reads a
                // length on its own.
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Same frame and push order as Raycast, but this pops a single PhysicsRaycastResult2D
        /// struct instead of an array. A change to one push sequence belongs in the other as well.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Struct)]
        public static PhysicsRaycastResult2D PhysicsWorld2D_RaycastSingle(NativePtr physicsWorld2D, Vector2 startPoint, Vector2 endPoint, uint collisionMask)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                msh.Push(ref startPoint);
                msh.Push(ref endPoint);
                // The mask is again the last push, after both points, matching Raycast.
                msh.Push(ref collisionMask);
                msh.Call(PhysicsWorld2D_RaycastSingle_Import, __msh_oldTop);
                PhysicsRaycastResult2D __returnVar = default(PhysicsRaycastResult2D);
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }


        /// <summary>
        /// Takes a Rect and a collision mask instead of a point. It pushes the Rect whole after the
        /// pointer and pops an array of NativePtr values. Unlike the two single-body lookups, the
        /// return carries no CppType attribute.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Struct)]
        public static NativePtr[] PhysicsWorld2D_GetRigidBodies(NativePtr physicsWorld2D, Rect aabb, uint collisionMask)
        {
            var msh = UnmanagedMemoryStack.Instance;
            int __msh_oldTop = msh.Top;

            try
            {
                msh.Push(ref physicsWorld2D);
                // The order stays pointer, Rect, mask; the Rect is pushed as one value, just as
                // Vector2 arguments are elsewhere.
                msh.Push(ref aabb);
                msh.Push(ref collisionMask);
                msh.Call(PhysicsWorld2D_GetRigidBodies_Import, __msh_oldTop);
                NativePtr[] __returnVar = default(NativePtr[]);
                // As with Raycast, the full array comes from a single Pop given the saved top, and
                // the finally block then puts Top back.
                msh.Pop(out __returnVar, __msh_oldTop);
                return __returnVar;
            }
            finally
            {
                msh.Top = __msh_oldTop;
            }
        }



    }
}
