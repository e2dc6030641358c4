using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_owner_physics_world_Import")]
        private extern static void actor_get_owner_physics_world_Import();
        
        /// <summary>
        /// Get PhysicsWorld which the actor belongs to.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <returns> The PhysicsWorld   which the actor belongs to. <b></b>Use <see cref="NativePtrExtension.AsPhysicsWorld"/> to wrap it.</returns>
        public static NativePtr actor_get_owner_physics_world(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_owner_physics_world_Import, top);
                // The result is a raw NativePtr and this method does not wrap it. Callers convert
                // it with AsPhysicsWorld themselves, after the stack frame has been reset.
                Serializer.Serializer.Deserialize(stack, out NativePtr retValue);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
