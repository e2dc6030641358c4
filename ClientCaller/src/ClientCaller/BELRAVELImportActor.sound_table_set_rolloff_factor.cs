using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;


namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sound_table_set_rolloff_factor_Import")]
        private extern static void sound_table_set_rolloff_factor_Import();
        /// <summary>
        /// Set sound table rolloff factor.
        /// </summary>
        /// <param name="name">  Sound name. </param>
        /// <param name="volume"> 
        /// Rolloff factor, sound attenuation exponent factor.
        /// </param>
        /// <returns> Sound table rolloff factor done successfully or not </returns>
        public static bool sound_table_set_rolloff_factor(UTF8String name, float volume)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                // Same name-then-float layout as sound_table_set_volume, and only the import
                // differs. The float's meaning comes from the entry point, not from the parameter
                // name.
                stack.Push(ref volume);
                stack.Call(sound_table_set_rolloff_factor_Import, top);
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
