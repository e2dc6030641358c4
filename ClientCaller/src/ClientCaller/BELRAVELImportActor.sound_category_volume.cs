using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sound_category_volume_Import")]
        private extern static void sound_category_volume_Import();

        /// <summary>
        /// Set sound category volume
        /// </summary>
        /// <param name="soundType"> Sound type, such as BGM, SE, UI </param>
        /// <param name="volume"> Sound volume </param>
        /// <returns> Sound category volume done successfully or not </returns>
        public static bool sound_category_volume(UTF8String soundType, float volume)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // soundType comes first here, not an id, and goes through the non-ref overload
                // before the float volume. No range check on volume is done before the push.
                stack.Push(soundType);
                stack.Push(ref volume);
                stack.Call(sound_category_volume_Import, top);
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
