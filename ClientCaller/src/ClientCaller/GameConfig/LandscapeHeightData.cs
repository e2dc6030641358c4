/*
 * Imports terrain heights as one flat float array, together with grid counts and a tile size.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "LandscapeHeightDataWasm")]
    internal struct LandscapeHeightData
    {
        public ArrayView<float> heights_;
        public int countX_;
        public int countY_;
        public float kTileSize_;
    }
}
