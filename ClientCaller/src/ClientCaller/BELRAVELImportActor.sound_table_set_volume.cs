using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;


namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sound_table_set_volume_Import")]
        private extern static void sound_table_set_volume_Import();
        /// <summary>
        /// Set sound table volume.
        /// </summary>
        /// <param name="name">  Sound name. </param>
        /// <param name="volume"> 
        /// Sound volume, the volume value must between (0, 1).
        /// </param>
        /// <returns> Sound table volume done successfully or not </returns>
        public static bool sound_table_set_volume(UTF8String name, float volume)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                // The documented range is 0 to 1, but nothing clamps the value here; 1.2 is pushed
                // unchanged and the import decides.
                stack.Push(ref volume);
                stack.Call(sound_table_set_volume_Import, top);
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
