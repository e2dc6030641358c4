/*
 * Gives ClientScenePoint, an IScenePoint and IApproachableTarget, an empty public parameterless
 * constructor.
 */
using ClientCaller;
using CodeGenerator;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

public partial class ClientScenePoint : IScenePoint, IApproachableTarget
{
    public ClientScenePoint()
    {
    }
}
