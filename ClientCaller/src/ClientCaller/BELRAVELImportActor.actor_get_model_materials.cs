using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        /// <summary>
        /// The return attribute records the native return kind. The managed side receives an array
        /// of raw NativePtr values.
        /// </summary>
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_model_materials_Import")]
        [WasmImportLinkage]
        private static extern void actor_get_model_materials_Import();

        /// <summary>
        /// Get the model materials from actor.
        /// </summary>
        /// <param name="actorId"> The actor Id. </param>
        /// <returns> The actor model materials. <b></b>Use <see cref="Material.Wrap"/> to wrap it.</returns>
        [return: WasmCppReturn(CppReturnKind.UniquePtrVectorOfRawPtr)]
        public static NativePtr[] actor_get_model_materials(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_model_materials_Import, top);
                // Each entry is a raw pointer. Wrapping each one with Material.Wrap is left to the
                // caller.
                Serializer.Serializer.Deserialize(stack, out NativePtr[] retValue);
                return retValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
