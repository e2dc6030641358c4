using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "create_unit_to_be_synchronized_Import")]
        private extern static void create_unit_to_be_synchronized_Import();

        /// <summary>
        /// Create a proxy,to unit that may be sychronized form server
        /// </summary>
        /// <param name="uuid"> unit uuid </param>
        /// <param name="playerId"> The owner playerId </param>
        /// <param name="unitLinkHash"> The actor of hash </param>
        /// <param name="x"> The x component of spawn position </param>
        /// <param name="y"> The y component of spawn position </param>
        /// <param name="z"> The z component of spawn position </param>
        /// <param name="sceneHash"> The scene hash of spawn position </param>
        /// <param name="facing"> The facing from where unit to spawn to </param>
        /// <param name="mask"> The bit mask of hear unit </param>
        /// <returns> The unit proxy is create successfully or not </returns>
        public static bool create_unit_to_be_synchronized(int uuid, int playerId, int unitLinkHash, float x, float y, float z, int sceneHash, float facing, int mask)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Nine values go on in a fixed order. The spawn position is pushed as three
                // separate floats rather than a Vector3, followed by sceneHash and facing.
                stack.Push(ref uuid);
                stack.Push(ref playerId);
                stack.Push(ref unitLinkHash);
                // x, y, z and facing are floats, and uuid, playerId, unitLinkHash, sceneHash and
                // mask are ints. A reorder within either group compiles unnoticed.
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref z);
                stack.Push(ref sceneHash);
                stack.Push(ref facing);
                stack.Push(ref mask);
                stack.Call(create_unit_to_be_synchronized_Import, top);
                // Only a bool comes back and no handle is returned, so the caller keeps using its
                // own uuid.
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
