using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "create_actor_Import")]
        private extern static void create_actor_Import();

        /// <summary>
        /// create new actor
        /// </summary>
        /// <param name="actorNameHash"> The actor hash </param>
        /// <param name="skipBirthAnim"> Whether skip birth animation </param>
        /// <param name="sceneHash"> Where scene created </param>
        /// <returns> 
        /// bool: Whether actor created successfully
        /// int:  The actor Id
        /// </returns>
        public static (bool, int, int) create_actor(int actorNameHash, bool skipBirthAnim, int sceneHash)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Pushed in this order: actorNameHash, skipBirthAnim, sceneHash. Two are ints, so
                // swapping actorNameHash and sceneHash compiles unnoticed.
                stack.Push(ref actorNameHash);
                stack.Push(ref skipBirthAnim);
                stack.Push(ref sceneHash);
                stack.Call(create_actor_Import, top);
                // Three results come back: two ints, then a bool. The tuple returns them reversed,
                // as (bool, second int, first int).
                Serializer.Serializer.Deserialize(stack, out int value0);
                Serializer.Serializer.Deserialize(stack, out int value1);
                Serializer.Serializer.Deserialize(stack, out bool value2);
                return (value2, value1, value0);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
