/*
 * Offers a mutable class form of IScenePoint in which the coordinates start at 0 and Scene starts
 * null until it is set.
 */
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service
{
    public class ClientScenePoint : IScenePoint, IApproachableTarget
    {
    public ClientScenePoint() { }

    public float X { get; set; }
    public float Y { get; set; }
    public float Z { get; set; }
    public IViewScene Scene { get; set; }
    }   
} // namespace ClientInterfaceDefinition.Service
