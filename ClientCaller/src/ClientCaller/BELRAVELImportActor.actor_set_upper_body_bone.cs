using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_upper_body_bone_Import")]
        private extern static void actor_set_upper_body_bone_Import();
        /// <summary>
        /// Set upper body bone for bone mask animation.
        /// <br/>
        /// In order to perform mask animation, and upper body bone must be set first, otherwise the mask animations will play invalid and is equal to the normal animation play.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="boneName"> Upper body bone name </param>
        public static bool actor_set_upper_body_bone(int actorId, UTF8String boneName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // This must run before any mask animation plays. The bone name is pushed by value
                // after the id, and the bool reports whether it was set.
                stack.Push(boneName);
                stack.Call(actor_set_upper_body_bone_Import, top);
                Serializer.Serializer.Deserialize(stack, out bool returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
