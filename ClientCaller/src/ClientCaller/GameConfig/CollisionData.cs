/*
 * Imports a collision grid as a height, a width and a flat array of uint flags.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "CollisionDataWasm")]
    internal struct CollisionData
    {
        public uint height_;
        public uint width_;
        public ArrayView<uint> flags_;
    }
}
