/*
 * Wraps the native Urho3D Constraint2D accessors as static methods over parameterless WebAssembly
 * imports. Each call uses the same pattern on the shared UnmanagedMemoryStack: save Top, push the
 * constraint pointer and any value, and call the import with the saved Top. A getter then pops its
 * result from that Top, and every method restores Top in finally.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module string and the DllImport library name below are the same. The include names the
    /// 2D Constraint header, not the 3D one.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportConstraint2D")]
    [CppAutoBind(
        IncludeCode = @"#include <Urho3D/Urho2D/Constraint2D.h>
using namespace Urho3D;")]
    internal class BELRAVELImportConstraint2D
    {
        [DllImport("BELRAVELImportConstraint2D", EntryPoint = "Constraint2D_GetCollideConnected_Import")][WasmImportLinkage] extern static void Constraint2D_GetCollideConnected_Import();
        [DllImport("BELRAVELImportConstraint2D", EntryPoint = "Constraint2D_GetOtherBody_Import")][WasmImportLinkage] extern static void Constraint2D_GetOtherBody_Import();
        [DllImport("BELRAVELImportConstraint2D", EntryPoint = "Constraint2D_GetOwnerBody_Import")][WasmImportLinkage] extern static void Constraint2D_GetOwnerBody_Import();
        [DllImport("BELRAVELImportConstraint2D", EntryPoint = "Constraint2D_SetCollideConnected_Import")][WasmImportLinkage] extern static void Constraint2D_SetCollideConnected_Import();
        [DllImport("BELRAVELImportConstraint2D", EntryPoint = "Constraint2D_SetOtherBody_Import")][WasmImportLinkage] extern static void Constraint2D_SetOtherBody_Import();

        /// <summary>
        /// Reads the collide-connected flag as a bool; Constraint2D_SetCollideConnected pushes the
        /// same type.
        /// </summary>
        public static bool Constraint2D_GetCollideConnected(NativePtr constraint2D)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint2D);
                s.Call(Constraint2D_GetCollideConnected_Import, top);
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
        /// Body handles here are annotated RigidBody2D*, not the RigidBody* used by the 3D
        /// constraint wrappers, so a handle from one must not be passed to the other.
        /// </summary>
        [return: CppType("RigidBody2D*")]
        public static NativePtr Constraint2D_GetOtherBody(NativePtr constraint2D)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint2D);
                s.Call(Constraint2D_GetOtherBody_Import, top);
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
        /// Reads the owner body through its own import. Only the other body has a setter in this
        /// class.
        /// </summary>
        [return: CppType("RigidBody2D*")]
        public static NativePtr Constraint2D_GetOwnerBody(NativePtr constraint2D)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint2D);
                s.Call(Constraint2D_GetOwnerBody_Import, top);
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
        /// Pushes the pointer, then the flag. The finally resets Top, since nothing is popped.
        /// </summary>
        public static void Constraint2D_SetCollideConnected(NativePtr constraint2D, bool collideConnected)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint2D);
                s.Push(ref collideConnected);
                s.Call(Constraint2D_SetCollideConnected_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }


        /// <summary>
        /// Pushes the pointer, then the RigidBody2D handle, which the wrapper forwards without
        /// checking what it refers to.
        /// </summary>
        public static void Constraint2D_SetOtherBody(NativePtr constraint2D, [CppType("RigidBody2D*")] NativePtr body)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref constraint2D);
                s.Push(ref body);
                s.Call(Constraint2D_SetOtherBody_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }

    }
}
