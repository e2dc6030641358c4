using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service
{
    /// <summary>
    /// Managed counterpart of ScenePoint for the same interfaces.
    /// </summary>
    public class ClientScenePoint : IScenePoint, IApproachableTarget
    {
    public ClientScenePoint() { }
    }   
} // namespace ClientInterfaceDefinition.Service
