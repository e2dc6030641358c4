namespace EngineInterface.GoInterface;




public interface IViewActor :
    ICoreActor,
    IViewAsyncActor,
    IApproachableTarget
{
    /// <summary>
    /// This one property stands in for ActorId on both ICoreActor and IViewAsyncActor, so the two
    /// always give the same value.
    /// </summary>
    new int ActorId { get; }
    int IViewAsyncActor.ActorId => ActorId;
    int ICoreActor.ActorId => ActorId;

    bool MoveTo(IScenePoint point, bool sync = true, bool syncDistance = true);
    bool AttachTo(IViewActor parent);

    IViewStatusBar StatusBar { get; }

    bool SetLocalSightCircle(float radius);

    /// <summary>
    /// Creates a cone-shaped area of local sight for the actor.
    /// </summary>
    /// <param name="directionX">Direction X component of the cone.</param>
    /// <param name="directionY">Direction Y component of the cone.</param>
    /// <param name="radius">The radius of the cone area where there is local sight.</param>
    /// <param name="centralAngle">The angle in degrees of the outer radius of the cone.</param>
    /// <param name="innerRadius">The inner radius of the cone.</param>
    /// <param name="directionSource">The direction of the cone will point towards the desired angle which will be selected from here.(1/0) </param>
    /// <param name="fixedDirection">The angle in degrees for the direction from 0 to 360.</param>
    bool SetLocalSightCone(float directionX, float directionY, float radius, float centralAngle, float innerRadius, int directionSource, float fixedDirection);

    /// <summary>
    /// Make this actor a local sight focus or not. Can be turned on and off at runtime.
    /// </summary>
    /// <param name="enabled">True for on. False for off.</param>
    bool SetLocalSightFocus(bool enabled);

}
