/*
 * A client-side point that implements the scene-point and approachable-target interfaces.
 */
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service
{
    public class ClientScenePoint : IScenePoint, IApproachableTarget
    {
        public ClientScenePoint()
        {
        }
    }
}
