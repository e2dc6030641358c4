using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sound_category_stop_Import")]
        private extern static void sound_category_stop_Import();

        /// <summary>
        /// Stop sound category
        /// </summary>
        /// <param name="soundType"> Sound type, such as BGM, SE, UI </param>
        /// <returns> Sound category stop done successfully or not </returns>
        public static bool sound_category_stop(UTF8String soundType)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(soundType);
                stack.Call(sound_category_stop_Import, top);
                // Unlike most wrappers here, the result is read with Pop using the saved top, as
                // create_debug_graph does, rather than through the Serializer.
                stack.Pop<bool>(out bool returnValue, top);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
