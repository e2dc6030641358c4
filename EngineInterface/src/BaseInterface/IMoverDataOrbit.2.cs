/*
 * Adds orbit settings to IMoverData: angular velocity, radius, height and self-rotation. Flags say
 * whether these are measured relative to the target, and InitialFacing is optional.
 */
namespace EngineInterface.BaseInterface
{
    public interface IMoverDataOrbit : IMoverData
    {
        float OrbitAngularVelocity { get; }
        float OrbitRadius { get; }
        bool OrbitRelativeToTargetFacing { get; }
        float SelfRotationRate { get; }
        bool SelfRotationRelativeToTarget { get; }
        float? InitialFacing { get; }
        float OrbitHeight { get; }
        bool HeightRelativeToTarget { get; }
        bool AlwaysVisibleToOrbitTarget { get; }
    }
}
