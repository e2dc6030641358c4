/*
 * Bridges the string-based provider interface to the UTF-8 wasm import. Both paths are encoded as
 * UTF-8 bytes, the flags pass through unchanged, and the UTF-8 result is turned back into a
 * string.
 */
using System.Text;
using EngineCommon;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

sealed class ClientPieAnimationPreparationProvider : IPieAnimationPreparationProvider {
    public string Request(string modelPrefabPath, string sourceAnimationPath, bool force, bool query) {
        return ClientCaller.BELRAVELImportPieAnimationPreparation.Request(
            (UTF8String)Encoding.UTF8.GetBytes(modelPrefabPath),
            (UTF8String)Encoding.UTF8.GetBytes(sourceAnimationPath),
            force,
            query).ToString();
    }
}
