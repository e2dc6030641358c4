/*
 * Describes a scene position as three float coordinates, and ToVector3 packs them into a Vector3.
 */
namespace EngineInterface.GoInterface;

using System.Numerics;
public interface IScenePoint: IApproachableTarget
{
    float X { get; }
    float Y { get; }
    float Z { get; }

    IViewScene Scene { get; }
    public Vector3 ToVector3 => new(X, Y, Z);
}
