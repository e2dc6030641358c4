/*
 * Declares the bridge from managed code to the native engine. It covers calls on scene nodes,
 * components, script callbacks, rigid bodies, collision shapes, physics worlds, shaders,
 * materials, meshes, terrain, resources and prefabs. Node parameters and results are ulong
 * handles, while other native objects travel as NativePtr values, and NodePtrToHandle converts a
 * node pointer into the handle form. One static instance serves all callers: Api throws when it is
 * unset, while Instance can be tested for null. Replication and sync arguments are plain ints
 * marked LocalMode.
 */
namespace EngineInterface.Urho3DInterface;

using System;
using EngineCommon;

public interface IUrho3DInterfaceCaller
{

    /// <summary>
    /// Starts as null and has an internal setter, so code outside this assembly cannot assign it.
    /// Callers that must tolerate a missing bridge read this property instead of Api.
    /// </summary>
    public static IUrho3DInterfaceCaller? Instance { get; internal set; } = null;

    public static IUrho3DInterfaceCaller Api {
        // Throws NullReferenceException with a fixed message instead of returning null. A call
        // made before Instance is assigned therefore fails at the access point, where the cause is
        // visible.
        get => Instance ?? throw new NullReferenceException("IUrho3DInterfaceCaller.Instance == null!!!");
    }


    /// <summary>
    /// Type names here are plain .NET strings, whereas component creation and lookup on nodes take
    /// UTF8String.
    /// </summary>
    NativePtr TypeOfObject(string type);

    NativePtr CreateObject(string type);

    void ObjectAddRef(NativePtr objectPtr);

    void ObjectReleaseRef(NativePtr objectPtr);

    /// <returns>Native Node Ptr</returns>
    ulong CreateNode();

    /// <summary>
    /// Takes the ulong handle form that CreateNode returns, not a NativePtr.
    /// </summary>
    void DestoryNode(ulong node);

    /// <summary>
    /// Use this when a node arrives as a NativePtr, for example from another native call, before
    /// passing it to any Node member.
    /// </summary>
    ulong NodePtrToHandle(NativePtr node);

    /// <summary>
    /// Maps an actor id, such as ICoreActor.ActorId, to the node handle that the Node members
    /// accept.
    /// </summary>
    ulong ActorGetNode(int actorId);

    uint NodeGetId(ulong node);

    bool NodeIsReplicated(ulong node);

    bool NodeGetEnabled(ulong node);

    void NodeSetEnabled(ulong node, bool enabled);

    /// <summary>
    /// As in Urho3D, Position and Rotation act in parent space, while the World variants act in
    /// scene space. A child at local (1,0,0) under a parent at world (5,0,0), with no rotation or
    /// scale, has world position (6,0,0).
    /// </summary>
    void NodeSetPosition(ulong node, System.Numerics.Vector3 position);

    System.Numerics.Vector3 NodeGetPosition(ulong node);

    void NodeSetWorldPosition(ulong node, System.Numerics.Vector3 position);

    System.Numerics.Vector3 NodeGetWorldPosition(ulong node);

    void NodeSetRotation(ulong node, System.Numerics.Quaternion rotation);

    System.Numerics.Quaternion NodeGetRotation(ulong node);

    void NodeSetWorldRotation(ulong node, System.Numerics.Quaternion rotation);

    System.Numerics.Quaternion NodeGetWorldRotation(ulong node);

    System.Numerics.Vector3 NodeGetScale(ulong node);

    void NodeSetScale(ulong node, System.Numerics.Vector3 scale);

    /// <returns>Native Component Ptr</returns>
    NativePtr NodeCreateComponent(ulong node, UTF8String type, /* LocalMode */int replication);

    void NodeAddComponent(ulong node, NativePtr component, /* LocalMode */int replication);

    /// <summary>
    /// Both arguments are node handles. The int selects the replication mode of the new link, as in
    /// the other LocalMode parameters.
    /// </summary>
    void NodeAddChild(ulong node, ulong child, /* LocalMode */int replication);

    /// <returns>Native Node Ptr</returns>
    ulong NodeCreateChild(ulong node, /* LocalMode */int replication);


    /// <summary>
    /// Looks up by UTF8String type name and returns a NativePtr. Compare this with NodeGetChild,
    /// which returns a ulong node handle.
    /// </summary>
    NativePtr NodeGetComponent(ulong node, UTF8String type);

    void NodeRemoveComponent(ulong node, NativePtr component);

    NativePtr NodeGetScene(ulong node);

    /// <summary>
    /// The parameter is named syncMode but carries the same LocalMode int as the replication
    /// arguments.
    /// </summary>
    void SceneAddNode(NativePtr scene, ulong node, /* LocalMode */int syncMode);

    bool SceneIsReplicated(NativePtr scene);

    /// <summary>
    /// Publishing takes the scene pointer, but SceneGraphUnpublish is keyed only by graph id and
    /// player id. Callers must keep the sceneGraphId they published with in order to undo it.
    /// </summary>
    bool SceneGraphPublish(NativePtr scene, int sceneGraphId, int playerId);

    void SetLightUnitBoundScene(NativePtr scene, int unitId);

    bool SceneGraphUnpublish(int sceneGraphId, int playerId);

    /// <summary>
    /// Takes only the graph id, so it covers every player published under that id rather than one
    /// player.
    /// </summary>
    void SceneGraphUnpublishAll(int sceneGraphId);


    /// <summary>
    /// Returns the owning node as a ulong handle, ready for the Node members.
    /// </summary>
    ulong ComponentGetNode(NativePtr component);

    uint ComponentGetId(NativePtr component);

    bool ComponentIsReplicated(NativePtr component);

    void ComponentSetEnabled(NativePtr component, bool enabled);

    bool ComponentGetEnabled(NativePtr component);


    /// <summary>
    /// These ten registration calls share one shape: a script component pointer and a callback
    /// pointer, one call per lifecycle or trigger phase.
    /// </summary>
    void ScriptComponentRegisterFuncStart(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncDelayedStart(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncStop(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncUpdate(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncPostUpdate(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncFixedUpdate(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncFixedPostUpdate(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncTriggerEnter(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncTriggerStay(NativePtr scriptComponent, NativePtr callback);

    void ScriptComponentRegisterFuncTriggerExit(NativePtr scriptComponent, NativePtr callback);


    /// <summary>
    /// Force and torque follow the physics convention of acting over the simulation step, while the
    /// Impulse variants change velocity at once. The AtPosition forms take the point of
    /// application, so an off-centre push can also add spin.
    /// </summary>
    void RigidBodyApplyForce(NativePtr rigidBody, System.Numerics.Vector3 force);

    void RigidBodyApplyForceAtPosition(NativePtr rigidBody, System.Numerics.Vector3 force, System.Numerics.Vector3 position);

    void RigidBodyApplyTorque(NativePtr rigidBody, System.Numerics.Vector3 torque);

    void RigidBodyApplyImpulse(NativePtr rigidBody, System.Numerics.Vector3 impulse);

    void RigidBodyApplyImpulseAtPosition(NativePtr rigidBody, System.Numerics.Vector3 impulse, System.Numerics.Vector3 position);

    void RigidBodyApplyTorqueImpulse(NativePtr rigidBody, System.Numerics.Vector3 torque);

    /// <summary>
    /// Setting a velocity replaces it outright, unlike the Apply calls, which add to the body's
    /// current motion.
    /// </summary>
    void RigidBodySetLinearVelocity(NativePtr rigidBody, System.Numerics.Vector3 linearVelocity);

    System.Numerics.Vector3 RigidBodyGetLinearVelocity(NativePtr rigidBody);

    void RigidBodySetAngularVelocity(NativePtr rigidBody, System.Numerics.Vector3 angularVelocity);

    System.Numerics.Vector3 RigidBodyGetAngularVelocity(NativePtr rigidBody);

    void RigidBodySetMass(NativePtr rigidBody, float mass);

    float RigidBodyGetMass(NativePtr rigidBody);

    void RigidBodySetLinearDamping(NativePtr rigidBody, float linearDamping);

    float RigidBodyGetLinearDamping(NativePtr rigidBody);

    void RigidBodySetAngularDamping(NativePtr rigidBody, float angularDamping);

    float RigidBodyGetAngularDamping(NativePtr rigidBody);

    void RigidBodySetFriction(NativePtr rigidBody, float friction);

    float RigidBodyGetFriction(NativePtr rigidBody);

    void RigidBodySetRollingFriction(NativePtr rigidBody, float friction);

    float RigidBodyGetRollingFriction(NativePtr rigidBody);

    void RigidBodySetRestitution(NativePtr rigidBody, float restitution);

    float RigidBodyGetRestitution(NativePtr rigidBody);

    void RigidBodySetUseGravity(NativePtr rigidBody, bool useGravity);

    bool RigidBodyGetUseGravity(NativePtr rigidBody);

    /// <summary>
    /// The matching getters are RigidBodyIsKinematic and RigidBodyIsTrigger further down, not
    /// Get-prefixed members.
    /// </summary>
    void RigidBodySetKinematic(NativePtr rigidBody, bool kinematic);

    void RigidBodySetTrigger(NativePtr rigidBody, bool enable);

    /// <summary>
    /// Layer and mask are uint bit fields. RigidBodySetCollisionLayerAndMask sets both in one call.
    /// </summary>
    void RigidBodySetCollisionLayer(NativePtr rigidBody, uint collisionLayer);

    uint RigidBodyGetCollisionLayer(NativePtr rigidBody);

    void RigidBodySetCollisionMask(NativePtr rigidBody, uint collisionMask);

    uint RigidBodyGetCollisionMask(NativePtr rigidBody);

    void WakeUp(NativePtr rigidBody);

    void Sleep(NativePtr rigidBody);

    bool IsSleep(NativePtr rigidBody);

    /// <summary>
    /// Factor vectors scale motion per axis. For example, an angular factor of (0,1,0) leaves only
    /// rotation about Y.
    /// </summary>
    System.Numerics.Vector3 RigidBodyGetAngularFactor(NativePtr rigidBody);

    void RigidBodySetAngularFactor(NativePtr rigidBody, System.Numerics.Vector3 factor);

    System.Numerics.Vector3 RigidBodyGetLinearFactor(NativePtr rigidBody);

    void RigidBodySetLinearFactor(NativePtr rigidBody, System.Numerics.Vector3 factor);

    float RigidBodyGetAngularRestThreshold(NativePtr rigidBody);

    void RigidBodySetAngularRestThreshold(NativePtr rigidBody, float threshold);

    float RigidBodyGetLinearRestThreshold(NativePtr rigidBody);

    void RigidBodySetLinearRestThreshold(NativePtr rigidBody, float threshold);

    System.Numerics.Vector3 RigidBodyGetAnisotropicFriction(NativePtr rigidBody);

    void RigidBodySetAnisotropicFriction(NativePtr rigidBody, System.Numerics.Vector3 friction);

    float RigidBodyGetCcdMotionThreshold(NativePtr rigidBody);

    void RigidBodySetCcdMotionThreshold(NativePtr rigidBody, float threshold);

    float RigidBodyGetCcdRadius(NativePtr rigidBody);

    void RigidBodySetCcdRadius(NativePtr rigidBody, float radius);

    System.Numerics.Vector3 RigidBodyGetCenterOfMass(NativePtr rigidBody);

    /// <summary>
    /// The event mode is a plain int with no enum shown, so values must match what the engine
    /// expects.
    /// </summary>
    int RigidBodyGetCollisionEventMode(NativePtr rigidBody);

    void RigidBodySetCollisionEventMode(NativePtr rigidBody, int mode);

    float RigidBodyGetContactProcessingThreshold(NativePtr rigidBody);

    void RigidBodySetContactProcessingThreshold(NativePtr rigidBody, float threshold);

    System.Numerics.Vector3 RigidBodyGetGravityOverride(NativePtr rigidBody);

    void RigidBodySetGravityOverride(NativePtr rigidBody, System.Numerics.Vector3 gravity);

    System.Numerics.Vector3 RigidBodyGetPosition(NativePtr rigidBody);

    void RigidBodySetPosition(NativePtr rigidBody, System.Numerics.Vector3 position);

    System.Numerics.Quaternion RigidBodyGetRotation(NativePtr rigidBody);

    void RigidBodySetRotation(NativePtr rigidBody, System.Numerics.Quaternion rotation);

    bool RigidBodyIsActive(NativePtr rigidBody);

    bool RigidBodyIsKinematic(NativePtr rigidBody);

    bool RigidBodyIsTrigger(NativePtr rigidBody);

    System.Numerics.Vector3 RigidBodyGetVelocityAtPoint(NativePtr rigidBody, System.Numerics.Vector3 position);

    /// <summary>
    /// Sets position and rotation together, instead of through separate RigidBodySetPosition and
    /// RigidBodySetRotation calls.
    /// </summary>
    void RigidBodySetTransform(NativePtr rigidBody, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void RigidBodySetCollisionLayerAndMask(NativePtr rigidBody, uint layer, uint mask);

    void RigidBodyResetForces(NativePtr rigidBody);

    /// <summary>
    /// As in Urho3D, this pair brackets a batch of shape changes so that mass and inertia are
    /// recalculated once, at EnableMassUpdate, rather than after each change.
    /// </summary>
    void RigidBodyDisableMassUpdate(NativePtr rigidBody);

    void RigidBodyEnableMassUpdate(NativePtr rigidBody);

    void RigidBodyReAddBodyToWorld(NativePtr rigidBody);

    NativePtr RigidBodyGetPhysicsWorld(NativePtr rigidBody);

    /// <summary>
    /// The shape type is a plain int. The typed setters below, such as CollisionShapeSetBox, set
    /// the type together with its geometry.
    /// </summary>
    int CollisionShapeGetShapeType(NativePtr collisionShape);

    void CollisionShapeSetShapeType(NativePtr collisionShape, int shapeType);

    System.Numerics.Vector3 CollisionShapeGetSize(NativePtr collisionShape);

    void CollisionShapeSetSize(NativePtr collisionShape, System.Numerics.Vector3 size);

    System.Numerics.Vector3 CollisionShapeGetPosition(NativePtr collisionShape);

    void CollisionShapeSetPosition(NativePtr collisionShape, System.Numerics.Vector3 position);

    System.Numerics.Quaternion CollisionShapeGetRotation(NativePtr collisionShape);

    void CollisionShapeSetRotation(NativePtr collisionShape, System.Numerics.Quaternion rotation);

    uint CollisionShapeGetLodLevel(NativePtr collisionShape);

    void CollisionShapeSetLodLevel(NativePtr collisionShape, uint lodLevel);

    float CollisionShapeGetMargin(NativePtr collisionShape);

    void CollisionShapeSetMargin(NativePtr collisionShape, float margin);

    NativePtr CollisionShapeGetModel(NativePtr collisionShape);

    void CollisionShapeSetModel(NativePtr collisionShape, NativePtr model);

    void CollisionShapeSetTransform(NativePtr collisionShape, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetBox(NativePtr collisionShape, System.Numerics.Vector3 size, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    /// <summary>
    /// Sphere, capsule, cylinder and cone take a diameter, while PhysicsWorldSphereCast takes a
    /// radius. A sphere of radius 0.5 is therefore passed here as diameter 1.0.
    /// </summary>
    void CollisionShapeSetSphere(NativePtr collisionShape, float diameter, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetCapsule(NativePtr collisionShape, float diameter, float height, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetCylinder(NativePtr collisionShape, float diameter, float height, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetCone(NativePtr collisionShape, float diameter, float height, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetStaticPlane(NativePtr collisionShape, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    /// <summary>
    /// Takes only a LOD level, with no size, position or model.
    /// </summary>
    void CollisionShapeSetTerrain(NativePtr collisionShape, uint lodLevel);

    /// <summary>
    /// The mesh and hull forms build from a model pointer at the given LOD level, with scale in
    /// addition to the position and rotation offsets.
    /// </summary>
    void CollisionShapeSetTriangleMesh(NativePtr collisionShape, NativePtr model, uint lodLevel, System.Numerics.Vector3 scale, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    void CollisionShapeSetConvexHull(NativePtr collisionShape, NativePtr model, uint lodLevel, System.Numerics.Vector3 scale, System.Numerics.Vector3 position, System.Numerics.Quaternion rotation);

    /// <summary>
    /// Returns an array of hits, unlike the Single and SphereCast forms, which return one nullable
    /// result. The mask has no default here and must be given.
    /// </summary>
    EngineInterface.BaseType.PhysicsRaycastResult[] PhysicsWorldRaycast(NativePtr physicsWorld, System.Numerics.Vector3 position, System.Numerics.Vector3 direction, float maxDistance, /* unsigned */ uint collisionMask);

    /// <summary>
    /// The default mask 0xffffffff has all 32 bits set, so it tests against every collision layer.
    /// </summary>
    EngineInterface.BaseType.PhysicsRaycastResult? PhysicsWorldRaycastSingle(NativePtr physicsWorld, System.Numerics.Vector3 position, System.Numerics.Vector3 direction, float maxDistance, uint collisionMask = 0xffffffff);

    EngineInterface.BaseType.PhysicsRaycastResult? PhysicsWorldSphereCast(NativePtr physicsWorld, System.Numerics.Vector3 origin, float radius, System.Numerics.Vector3 direction, float maxDistance, uint collisionMask = 0xffffffff);

    /// <summary>
    /// The two overloads differ by their third parameter: a float radius around an origin here, and
    /// an AABB max corner in the next one.
    /// </summary>
    NativePtr[] PhysicsWorldGetRigidBodies(NativePtr physicsWorld, System.Numerics.Vector3 origin, float radius, uint collisionMask);

    NativePtr[] PhysicsWorldGetRigidBodies(NativePtr physicsWorld, System.Numerics.Vector3 aabbMin, System.Numerics.Vector3 aabbMax, uint collisionMask);

    System.Numerics.Vector3 PhysicsWorldGetGravity(NativePtr physicsWorld);

    void PhysicsWorldSetGravity(NativePtr physicsWorld, System.Numerics.Vector3 gravity);

    int PhysicsWorldGetFps(NativePtr physicsWorld);

    /// <summary>
    /// Fps is an int rate of physics steps per second.
    /// </summary>
    void PhysicsWorldSetFps(NativePtr physicsWorld, int fps);

    bool PhysicsWorldIsUpdateEnabled(NativePtr physicsWorld);

    void PhysicsWorldSetUpdateEnabled(NativePtr physicsWorld, bool enabled);

    bool PhysicsWorldGetInterpolation(NativePtr physicsWorld);

    void PhysicsWorldSetInterpolation(NativePtr physicsWorld, bool enabled);

    int PhysicsWorldGetMaxSubSteps(NativePtr physicsWorld);

    void PhysicsWorldSetMaxSubSteps(NativePtr physicsWorld, int num);

    int PhysicsWorldGetNumIterations(NativePtr physicsWorld);

    void PhysicsWorldSetNumIterations(NativePtr physicsWorld, int num);

    bool PhysicsWorldGetSplitImpulse(NativePtr physicsWorld);

    void PhysicsWorldSetSplitImpulse(NativePtr physicsWorld, bool enabled);

    bool PhysicsWorldGetInternalEdge(NativePtr physicsWorld);

    void PhysicsWorldSetInternalEdge(NativePtr physicsWorld, bool enabled);

    float PhysicsWorldGetMaxNetworkAngularVelocity(NativePtr physicsWorld);

    void PhysicsWorldSetMaxNetworkAngularVelocity(NativePtr physicsWorld, float velocity);

    void PhysicsWorldDrawDebugGeometry(NativePtr physicsWorld, bool depthTest);

    /// <summary>
    /// Advances the world by the given timeStep, separate from the call that refreshes collisions.
    /// </summary>
    void PhysicsWorldUpdate(NativePtr physicsWorld, float timeStep);

    void PhysicsWorldUpdateCollisions(NativePtr physicsWorld);

    /// <summary>
    /// Takes a segment length and an overlap distance in addition to the usual ray arguments, and
    /// returns at most one hit.
    /// </summary>
    EngineInterface.BaseType.PhysicsRaycastResult? PhysicsWorldRaycastSegmented(NativePtr physicsWorld, System.Numerics.Vector3 position, System.Numerics.Vector3 direction, float maxDistance, float segmentDistance, uint collisionMask, float overlapDistance);

    /// <summary>
    /// Sweeps the given shape from a start pose to an end pose, both with position and rotation,
    /// and reports at most one hit.
    /// </summary>
    EngineInterface.BaseType.PhysicsRaycastResult? PhysicsWorldConvexCast(NativePtr physicsWorld, NativePtr shape, System.Numerics.Vector3 startPos, System.Numerics.Quaternion startRot, System.Numerics.Vector3 endPos, System.Numerics.Quaternion endRot, uint collisionMask);

    NativePtr[] PhysicsWorldGetCollidingBodies(NativePtr physicsWorld, NativePtr body);

    /// <summary>
    /// Returns the uint id that the MaterialSet and MaterialGet property calls take, so a property
    /// name is resolved here first.
    /// </summary>
    uint ShaderPropertyToID(string propertyName);

    NativePtr ShaderFind(UTF8String shaderPath);

    UTF8String ShaderGetPath(NativePtr shader);

    void MaterialSetShader(NativePtr material, NativePtr shader);

    NativePtr MaterialGetShader(NativePtr material);

    void MaterialSetFloat(NativePtr material, uint propertyId, float value);

    float MaterialGetFloat(NativePtr material, uint propertyId);

    void MaterialSetVector(NativePtr material, uint propertyId, System.Numerics.Vector4 value);

    System.Numerics.Vector4 MaterialGetVector(NativePtr material, uint propertyId);

    /// <summary>
    /// The colour travels as four shorts, and MaterialGetColor returns them in the same R, G, B, A
    /// order.
    /// </summary>
    void MaterialSetColor(NativePtr material, uint propertyId, short R, short G, short B, short A);

    (short R, short G, short B, short A) MaterialGetColor(NativePtr material, uint propertyId);

    /// <summary>
    /// StencilState is a struct, so changing one obtained from MaterialGetStencilState has no
    /// effect on the material until it is passed back here.
    /// </summary>
    void MaterialSetStencilState(NativePtr material, EngineInterface.Urho3DInterface.Graphics.StencilState stencilState);

    EngineInterface.Urho3DInterface.Graphics.StencilState MaterialGetStencilState(NativePtr material);

    void MaterialSetCullMode(NativePtr material, EngineInterface.Urho3DInterface.Graphics.CullMode cullMode);

    EngineInterface.Urho3DInterface.Graphics.CullMode MaterialGetCullMode(NativePtr material);

    void MaterialSetFillMode(NativePtr material, EngineInterface.Urho3DInterface.Graphics.FillMode fillMode);

    EngineInterface.Urho3DInterface.Graphics.FillMode MaterialGetFillMode(NativePtr material);

    void MaterialSetRenderOrder(NativePtr material, uint renderOrder);

    uint MaterialGetRenderOrder(NativePtr material);

    /// <summary>
    /// The pass name is a UTF8String here but a plain string in the depth-write and colour-write
    /// calls that follow.
    /// </summary>
    void MaterialSetShaderPassEnabled(NativePtr material, UTF8String passName, bool enabled);

    void MaterialSetShaderPassDepthWrite(NativePtr material, string passName, bool depthWrite);

    void MaterialSetShaderPassColorWrite(NativePtr material, string passName, bool colorWrite);

    void StaticMeshComponentSetMesh(NativePtr component, NativePtr mesh);

    NativePtr StaticMeshComponentRenderDebugNormals(NativePtr component, float length, NativePtr render);

    void DebugRenderAddStaticMesh(NativePtr debug, NativePtr component, float length);

    void DebugRenderRemoveStaticMesh(NativePtr debug, NativePtr component);

    NativePtr StaticMeshComponentGetMesh(NativePtr component);

    void StaticMeshComponentSetMaterial(NativePtr component, NativePtr material);

    NativePtr StaticMeshComponentGetMaterial(NativePtr component);

    /// <summary>
    /// Materials are set and returned as a whole array, in contrast to the single-material pair
    /// above.
    /// </summary>
    void StaticMeshComponentSetMaterials(NativePtr component, NativePtr[] materials);

    NativePtr[] StaticMeshComponentGetMaterials(NativePtr component);

    /// <summary>
    /// The two forms shape the clipping region as a circle, given a centre and radius, or as a
    /// rectangle, given min and max corners.
    /// </summary>
    void PlaneClippingShapeSetCircle(NativePtr component, System.Numerics.Vector3 center, float radius);

    void PlaneClippingShapeSetRect(NativePtr component, System.Numerics.Vector3 min, System.Numerics.Vector3 max);



    /// <summary>
    /// Takes no scene or component argument.
    /// </summary>
    NativePtr[] TerrainGetMaterials();


    /// <summary>
    /// Type and path are plain strings, and the result is a NativePtr.
    /// </summary>
    NativePtr ResourceCacheGetResource(string type, string path);



    NativePtr PrefabGet(string path);

    /// <summary>
    /// Takes a prefab pointer from PrefabGet and a parent node handle, and returns the new instance
    /// as a ulong node handle.
    /// </summary>
    ulong PrefabCreateInstance(NativePtr prefab, ulong parent);

    ulong PrefabCreatePhysicsInstance(NativePtr prefab, ulong parent);

    /// <summary>
    /// This overload adds a name. It is told apart from the earlier NodeCreateChild by its
    /// UTF8String parameter.
    /// </summary>
    ulong NodeCreateChild(ulong node, UTF8String name, /* LocalMode */int replication);

    UTF8String NodeGetName(ulong node);

    void NodeRemoveChild(ulong node, ulong child);

    void NodeSetName(ulong node, UTF8String name);

    ulong NodeGetParent(ulong node);//Actually a node

    /// <summary>
    /// With recursive set to true, the search goes below the direct children.
    /// </summary>
    ulong NodeGetChild(ulong node, UTF8String name, bool recursive);

    /// <summary>
    /// Pair this with NodeGetNumChildren: a node that reports 3 children has them at indices 0, 1
    /// and 2.
    /// </summary>
    ulong NodeGetChildAtIndex(ulong node, int index);

    int NodeGetNumChildren(ulong node);

}
