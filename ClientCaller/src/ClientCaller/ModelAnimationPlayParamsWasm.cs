/*
 * Imports animation playback options: custom handle, logic layer, priority, body part, speed,
 * blend time, start offset and a loop flag.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmImportType(CppType = "ModelAnimationPlayParamsWasm")]
    internal struct ModelAnimationPlayParamsWasm
    {
        public int custom_handle;
        public int logic_layer;
        public int priority;
        public int body_part;
        public float speed;
        public float blend_time;
        public float start_offset;
        public bool loop;
    }
}
