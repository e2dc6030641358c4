/*
 * Imports a bone chain as an ordered list of bone names, each paired with a float weight.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ModelBoneChainDataWasm")]
    internal struct ModelBoneChainData
    {
        public ArrayView<SequentialPair<UTF8StringView, float>> boneNameAndWeightPairs_;
    }
}
