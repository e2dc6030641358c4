using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sound_table_set_far_distance_Import")]
        private extern static void sound_table_set_far_distance_Import();
        /// <summary>
        /// Set sound table far distance.
        /// </summary>
        /// <param name="name">  Sound name. </param>
        /// <param name="value"> Sound far distance, unit is centimeter. </param>
        /// <returns> Sound table far distance done successfully or not </returns>
        public static bool sound_table_set_far_distance(UTF8String name, float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                stack.Push(ref value);
                // value is a distance in centimeters, so 10 metres is 1000. It is pushed as a
                // float after the name.
                stack.Call(sound_table_set_far_distance_Import, top);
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
