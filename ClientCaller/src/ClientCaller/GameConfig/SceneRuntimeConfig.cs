/*
 * Imports scene runtime flags: 3D mode, whether vision settings are present, and two integer
 * vision settings.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "SceneRuntimeConfigWasm")]
    internal struct SceneRuntimeConfig
    {
        public bool is3DMode_;
        public bool hasVisionConfig_;
        public int visionMode_;
        public int visionObserverPolicy_;
    }
}
