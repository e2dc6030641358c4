/*
 * Sends a pie animation preparation request to the native import, with both paths encoded as UTF-8
 * and force and query passed unchanged, and returns the import's reply converted with ToString.
 */
using System.Text;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientPieAnimationPreparationProvider : IPieAnimationPreparationProvider
{
    public string Request(string modelPrefabPath, string sourceAnimationPath, bool force, bool query)
    {
        return ClientCaller.BELRAVELImportPieAnimationPreparation.Request(
            (EngineCommon.UTF8String)Encoding.UTF8.GetBytes(modelPrefabPath),
            (EngineCommon.UTF8String)Encoding.UTF8.GetBytes(sourceAnimationPath),
            force,
            query).ToString();
    }
}
