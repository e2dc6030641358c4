/*
 * Implements IUrho3DInterfaceCaller as a thin bridge from managed callers to the native engine.
 * Every method forwards its arguments to one static function on BELRAVELImportEngine, except
 * ActorGetNode, which calls BELRAVELImportActor. Scene nodes are passed as ulong handles. Objects,
 * components, rigid bodies, collision shapes, physics worlds, shaders, materials and resources are
 * passed as NativePtr, so callers get a handle or pointer from a create, get or prefab call and
 * pass it back into the other methods. The class keeps no fields, so all state lives on the native
 * side, and the one required ordering is the constructor's setup call, which runs before any
 * method can be reached on the instance. Only a few methods do more than forward: array-returning
 * physics queries turn a null result into an empty array, colour channels are converted between
 * shorts and floats, and cull and fill modes are cast to and from uint.
 */
using ClientCaller;
using EngineCaller;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Urho3DInterface;
using EngineInterface.Urho3DInterface.Graphics;
using System;
using System.Numerics;
using Vector3 = System.Numerics.Vector3;
using Vector4 = System.Numerics.Vector4;
using Quaternion = System.Numerics.Quaternion;
using PhysicsRaycastResult = EngineInterface.BaseType.PhysicsRaycastResult;
using StencilState = EngineInterface.Urho3DInterface.Graphics.StencilState;

namespace ClientInterfaceDefinition.PhysicsGame
{
    /// <summary>
    /// Because the class keeps no fields, nothing here caches a handle or a result: each getter
    /// asks the native side again, so two reads of the same property can differ if native state
    /// changed between them.
    /// </summary>
    public class ClientUrho3DInterfaceCaller : IUrho3DInterfaceCaller
    {
        /// <summary>
        /// Native setup runs once per instance, before any other call on it can reach
        /// BELRAVELImportEngine.
        /// </summary>
        public ClientUrho3DInterfaceCaller()
        {
            // No static flag guards this call, so constructing a second instance calls setup a
            // second time; whether repeating it matters is decided entirely by the native side.
            BELRAVELImportEngine.setup();
        }

        public EngineCommon.NativePtr TypeOfObject(string type)
        {
            // The type name goes through as a plain C# string, and the returned NativePtr is
            // handed back with no null or zero check, so an unknown name reaches the caller as
            // whatever the native call produced.
            return BELRAVELImportEngine.type_of_object(type);
        }

        public NativePtr CreateObject(string type)
        {
            // The new object's pointer is returned unchecked; ObjectAddRef and ObjectReleaseRef
            // below accept the same kind of pointer.
            return BELRAVELImportEngine.create_object(type);
        }

        public void ObjectAddRef(NativePtr objectPtr)
        {
            // This layer keeps no reference count of its own, so any balance between ObjectAddRef
            // and ObjectReleaseRef calls on one pointer rests with the caller.
            BELRAVELImportEngine.object_add_ref(objectPtr);
        }

        public void ObjectReleaseRef(NativePtr objectPtr)
        {
            BELRAVELImportEngine.object_release_ref(objectPtr);
        }

        public ulong CreateNode()
        {
            // Nodes come back as ulong handles rather than NativePtr; these handles are what every
            // Node* method, SceneAddNode and the prefab parent arguments take.
            return BELRAVELImportEngine.create_node();
        }

        public void DestoryNode(ulong node)
        {
            // Calls node_destroy, the same native function NodeDestroy at the end of the class
            // calls, so the two methods behave identically.
            BELRAVELImportEngine.node_destroy(node);
        }

        public ulong NodePtrToHandle(NativePtr node)
        {
            // Bridges the two ways of referring to a node: a node held as a NativePtr becomes the
            // ulong handle the Node* methods expect.
            return BELRAVELImportEngine.node_ptr_to_handle(node);
        }

        public ulong ActorGetNode(int actorId)
        {
            // The only method that goes through BELRAVELImportActor instead of
            // BELRAVELImportEngine; it maps an integer actor id to a node handle.
            return BELRAVELImportActor.actor_get_node(actorId);
        }

        public uint NodeGetId(ulong node)
        {
            // The uint id returned here is a separate value from the ulong handle; the handle, not
            // this id, is what the other node methods take.
            return BELRAVELImportEngine.node_get_id(node);
        }

        public bool NodeIsReplicated(ulong node)
        {
            return BELRAVELImportEngine.node_is_replicated(node);
        }

        public bool NodeGetEnabled(ulong node)
        {
            return BELRAVELImportEngine.node_get_enabled(node);
        }

        public void NodeSetEnabled(ulong node, bool enabled)
        {
            // The flag is forwarded as given; NodeGetEnabled reads it back through its own native
            // call rather than from any value stored here.
            BELRAVELImportEngine.node_set_enabled(node, enabled);
        }

        public void NodeSetPosition(ulong node, Vector3 position)
        {
            // Position and world position, like rotation and world rotation below, go to separate
            // native functions, so a value set through one is read back through the matching
            // getter, not the other.
            BELRAVELImportEngine.node_set_position(node, position);
        }

        public Vector3 NodeGetPosition(ulong node)
        {
            return BELRAVELImportEngine.node_get_position(node);
        }

        public void NodeSetWorldPosition(ulong node, Vector3 position)
        {
            BELRAVELImportEngine.node_set_world_position(node, position);
        }

        public Vector3 NodeGetWorldPosition(ulong node)
        {
            return BELRAVELImportEngine.node_get_world_position(node);
        }

        public void NodeSetRotation(ulong node, Quaternion rotation)
        {
            BELRAVELImportEngine.node_set_rotation(node, rotation);
        }

        public Quaternion NodeGetRotation(ulong node)
        {
            return BELRAVELImportEngine.node_get_rotation(node);
        }

        public void NodeSetWorldRotation(ulong node, Quaternion rotation)
        {
            BELRAVELImportEngine.node_set_world_rotation(node, rotation);
        }

        public Quaternion NodeGetWorldRotation(ulong node)
        {
            return BELRAVELImportEngine.node_get_world_rotation(node);
        }

        public Vector3 NodeGetScale(ulong node)
        {
            // Scale has only the local pair, NodeGetScale and NodeSetScale; there is no
            // world-scale variant in this class.
            return BELRAVELImportEngine.node_get_scale(node);
        }

        public void NodeSetScale(ulong node, Vector3 scale)
        {
            BELRAVELImportEngine.node_set_scale(node, scale);
        }

        public NativePtr NodeCreateComponent(ulong node, UTF8String type, int replication)
        {
            // The type name and replication mode are forwarded without validation, so an
            // out-of-range replication value reaches node_create_component unchanged.
            return BELRAVELImportEngine.node_create_component(node, type, replication);
        }

        public void NodeAddComponent(ulong node, NativePtr component, int replication)
        {
            // Attaches an existing component pointer instead of creating one as
            // NodeCreateComponent does; replication is again passed through as an int.
            BELRAVELImportEngine.node_add_component(node, component, replication);
        }

        public NativePtr NodeGetComponent(ulong node, UTF8String type)
        {
            // Looks the component up by type name; the returned pointer is not checked, so a
            // missing component shows up only as the native return value.
            return BELRAVELImportEngine.node_get_component(node, type);
        }

        public void NodeRemoveComponent(ulong node, NativePtr component)
        {
            // Takes the component pointer itself, not its type name, to pick which component to
            // remove.
            BELRAVELImportEngine.node_remove_component(node, component);
        }

        public void NodeAddChild(ulong node, ulong child, int replication)
        {
            // Adds an existing node handle as a child, whereas the two NodeCreateChild overloads
            // make a new child and return its handle.
            BELRAVELImportEngine.node_add_child(node, child, replication);
        }

        public ulong NodeCreateChild(ulong node, int replication)
        {
            // The two NodeCreateChild overloads map to different native functions:
            // node_create_child when no name is given and node_create_child_with_name when one is.
            return BELRAVELImportEngine.node_create_child(node, replication);
        }

        public ulong NodeCreateChild(ulong node, UTF8String name, int replication)
        {
            return BELRAVELImportEngine.node_create_child_with_name(node, name, replication);
        }

        public void NodeRemoveChild(ulong node, ulong child)
        {
            BELRAVELImportEngine.node_remove_child(node, child);
        }

        public void NodeSetName(ulong node, UTF8String name)
        {
            BELRAVELImportEngine.node_set_name(node, name);
        }

        public UTF8String NodeGetName(ulong node)
        {
            // The name comes back as a UTF8String, the same type NodeSetName and the child lookup
            // accept.
            return BELRAVELImportEngine.node_get_name(node);
        }

        public ulong NodeGetParent(ulong node)
        {
            return BELRAVELImportEngine.node_get_parent(node);
        }

        public ulong NodeGetChild(ulong node, UTF8String name, bool recursive)
        {
            // Named NodeGetChild but calls node_get_by_name, passing the recursive flag through
            // exactly as the caller gave it.
            return BELRAVELImportEngine.node_get_by_name(node, name, recursive);
        }

        public ulong NodeGetChildAtIndex(ulong node, int index)
        {
            // The index is not bounds-checked here; stay within 0 to NodeGetNumChildren(node)
            // minus 1, for example 0 to 2 when the count is 3.
            return BELRAVELImportEngine.node_get_by_index(node, index);
        }

        public int NodeGetNumChildren(ulong node)
        {
            return BELRAVELImportEngine.node_get_num_children(node);
        }

        public NativePtr NodeGetScene(ulong node)
        {
            // Returns the scene as a NativePtr, the form SceneAddNode, SceneIsReplicated and
            // SceneGraphPublish take.
            return BELRAVELImportEngine.node_get_scene(node);
        }

        public void SceneAddNode(NativePtr scene, ulong node, int syncMode)
        {
            // The syncMode int is forwarded unchanged, in the same way the replication ints on the
            // node methods are.
            BELRAVELImportEngine.scene_add_node(scene, node, syncMode);
        }

        public bool SceneIsReplicated(NativePtr scene)
        {
            return BELRAVELImportEngine.scene_is_replicated(scene);
        }

        public bool SceneGraphPublish(NativePtr scene, int sceneGraphId, int playerId)
        {
            // Publishing needs the scene pointer, but SceneGraphUnpublish and
            // SceneGraphUnpublishAll name the graph only by sceneGraphId, so the id used here is
            // the one later removal must pass.
            return BELRAVELImportEngine.scene_graph_publish(scene, sceneGraphId, playerId);
        }

        public void SetLightUnitBoundScene(NativePtr scene, int unitId)
        {
            // Binds a unit id to a scene pointer; there is no matching getter or unbind call in
            // this class.
            BELRAVELImportEngine.set_light_unit_bound_scene(scene, unitId);
        }

        public bool SceneGraphUnpublish(int sceneGraphId, int playerId)
        {
            return BELRAVELImportEngine.scene_graph_unpublish(sceneGraphId, playerId);
        }

        public void SceneGraphUnpublishAll(int sceneGraphId)
        {
            BELRAVELImportEngine.scene_graph_unpublish_all(sceneGraphId);
        }

        public ulong ComponentGetNode(NativePtr component)
        {
            // Goes the other way from NodeGetComponent, giving the owning node's ulong handle for
            // a component pointer.
            return BELRAVELImportEngine.component_get_node(component);
        }

        public uint ComponentGetId(NativePtr component)
        {
            return BELRAVELImportEngine.component_get_id(component);
        }

        public bool ComponentIsReplicated(NativePtr component)
        {
            return BELRAVELImportEngine.component_is_replicated(component);
        }

        public void ComponentSetEnabled(NativePtr component, bool enabled)
        {
            BELRAVELImportEngine.component_set_enabled(component, enabled);
        }

        public bool ComponentGetEnabled(NativePtr component)
        {
            return BELRAVELImportEngine.component_get_enabled(component);
        }

        public void ScriptComponentRegisterFuncStart(NativePtr scriptComponent, NativePtr callback)
        {
            // This is the first of ten ScriptComponentRegisterFunc* methods, each handing a
            // callback pointer to its own native registration function; the callback arrives
            // already as a NativePtr and nothing here holds onto it.
            BELRAVELImportEngine.script_component_register_func_start(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncDelayedStart(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_delayed_start(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncStop(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_stop(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncUpdate(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_update(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncPostUpdate(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_post_update(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncFixedUpdate(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_fixed_update(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncFixedPostUpdate(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_fixed_post_update(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncTriggerEnter(NativePtr scriptComponent, NativePtr callback)
        {
            // Enter, stay and exit each register separately, so a script that wants all three
            // trigger phases needs three calls.
            BELRAVELImportEngine.script_component_register_func_trigger_enter(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncTriggerStay(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_trigger_stay(scriptComponent, callback);
        }

        public void ScriptComponentRegisterFuncTriggerExit(NativePtr scriptComponent, NativePtr callback)
        {
            BELRAVELImportEngine.script_component_register_func_trigger_exit(scriptComponent, callback);
        }

        public void RigidBodyApplyForce(NativePtr rigidBody, Vector3 force)
        {
            // The force and impulse methods each have a centre variant and an AtPosition variant;
            // the position is forwarded as given, with no conversion between local and world space
            // in this layer.
            BELRAVELImportEngine.rigidbody_apply_force(rigidBody, force);
        }

        public void RigidBodyApplyForceAtPosition(NativePtr rigidBody, Vector3 force, Vector3 position)
        {
            BELRAVELImportEngine.rigidbody_apply_force_at_position(rigidBody, force, position);
        }

        public void RigidBodyApplyTorque(NativePtr rigidBody, Vector3 torque)
        {
            BELRAVELImportEngine.rigidbody_apply_torque(rigidBody, torque);
        }

        public void RigidBodyApplyImpulse(NativePtr rigidBody, Vector3 impulse)
        {
            // Impulse and torque impulse go to their own native functions, separate from the
            // continuous force and torque calls above.
            BELRAVELImportEngine.rigidbody_apply_impulse(rigidBody, impulse);
        }

        public void RigidBodyApplyImpulseAtPosition(NativePtr rigidBody, Vector3 impulse, Vector3 position)
        {
            BELRAVELImportEngine.rigidbody_apply_impulse_at_position(rigidBody, impulse, position);
        }

        public void RigidBodyApplyTorqueImpulse(NativePtr rigidBody, Vector3 torque)
        {
            BELRAVELImportEngine.rigidbody_apply_torque_impulse(rigidBody, torque);
        }

        public void RigidBodySetLinearVelocity(NativePtr rigidBody, Vector3 linearVelocity)
        {
            BELRAVELImportEngine.rigidbody_set_linear_velocity(rigidBody, linearVelocity);
        }

        /// <summary>
        /// Reads through rigidbody_get_linear_velcity, the native name this getter is bound to.
        /// </summary>
        public Vector3 RigidBodyGetLinearVelocity(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_linear_velcity(rigidBody);
        }

        public void RigidBodySetAngularVelocity(NativePtr rigidBody, Vector3 angularVelocity)
        {
            BELRAVELImportEngine.rigidbody_set_angular_velocity(rigidBody, angularVelocity);
        }

        public Vector3 RigidBodyGetAngularVelocity(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_angular_velocity(rigidBody);
        }

        public void RigidBodySetMass(NativePtr rigidBody, float mass)
        {
            // Mass is forwarded with no range check, so zero or negative values reach the native
            // call as given.
            BELRAVELImportEngine.rigidbody_set_mass(rigidBody, mass);
        }

        public float RigidBodyGetMass(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_mass(rigidBody);
        }

        public void RigidBodySetLinearDamping(NativePtr rigidBody, float linearDamping)
        {
            BELRAVELImportEngine.rigidbody_set_linear_damping(rigidBody, linearDamping);
        }

        public float RigidBodyGetLinearDamping(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_linear_damping(rigidBody);
        }

        public void RigidBodySetAngularDamping(NativePtr rigidBody, float angularDamping)
        {
            BELRAVELImportEngine.rigidbody_set_angular_damping(rigidBody, angularDamping);
        }

        public float RigidBodyGetAngularDamping(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_angular_damping(rigidBody);
        }

        public void RigidBodySetFriction(NativePtr rigidBody, float friction)
        {
            // Friction and rolling friction are separate scalars with separate native setters and
            // getters.
            BELRAVELImportEngine.rigidbody_set_friction(rigidBody, friction);
        }

        public float RigidBodyGetFriction(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_friction(rigidBody);
        }

        public void RigidBodySetRollingFriction(NativePtr rigidBody, float friction)
        {
            BELRAVELImportEngine.rigidbody_set_rolling_friction(rigidBody, friction);
        }

        public float RigidBodyGetRollingFriction(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_rolling_friction(rigidBody);
        }

        public void RigidBodySetRestitution(NativePtr rigidBody, float restitution)
        {
            BELRAVELImportEngine.rigidbody_set_restitution(rigidBody, restitution);
        }

        public float RigidBodyGetRestitution(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_restitution(rigidBody);
        }

        public void RigidBodySetUseGravity(NativePtr rigidBody, bool useGravity)
        {
            // The getter for this flag reads through rigidbody_get_use_grivity, the native name it
            // is bound to.
            BELRAVELImportEngine.rigidbody_set_use_gravity(rigidBody, useGravity);
        }

        public bool RigidBodyGetUseGravity(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_use_grivity(rigidBody);
        }

        public void RigidBodySetKinematic(NativePtr rigidBody, bool kinematic)
        {
            BELRAVELImportEngine.rigidbody_set_kinematic(rigidBody, kinematic);
        }

        public void RigidBodySetTrigger(NativePtr rigidBody, bool enable)
        {
            // Only a setter for the trigger flag sits here; RigidBodyIsTrigger further down reads
            // it back.
            BELRAVELImportEngine.rigidbody_set_trigger(rigidBody, enable);
        }

        public void RigidBodySetCollisionLayer(NativePtr rigidBody, uint collisionLayer)
        {
            // Layer and mask are uint bit fields; RigidBodySetCollisionLayerAndMask sets both in a
            // single native call.
            BELRAVELImportEngine.rigidbody_set_collision_layer(rigidBody, collisionLayer);
        }

        public uint RigidBodyGetCollisionLayer(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_collision_layer(rigidBody);
        }

        public void RigidBodySetCollisionMask(NativePtr rigidBody, uint collisionMask)
        {
            BELRAVELImportEngine.rigidbody_set_collision_mask(rigidBody, collisionMask);
        }

        public uint RigidBodyGetCollisionMask(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_collision_mask(rigidBody);
        }

        public void WakeUp(NativePtr rigidBody)
        {
            // WakeUp, Sleep and IsSleep are named without the RigidBody prefix but take the rigid
            // body pointer like the rest.
            BELRAVELImportEngine.rigidbody_wakup(rigidBody);
        }

        public void Sleep(NativePtr rigidBody)
        {
            BELRAVELImportEngine.rigidbody_sleep(rigidBody);
        }

        public bool IsSleep(EngineCommon.NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_is_sleep(rigidBody);
        }

        public Vector3 RigidBodyGetAngularFactor(NativePtr rigidBody)
        {
            // Angular and linear factors are Vector3 values, so each axis is set separately in one
            // call.
            return BELRAVELImportEngine.rigidbody_get_angular_factor(rigidBody);
        }

        public void RigidBodySetAngularFactor(NativePtr rigidBody, Vector3 factor)
        {
            BELRAVELImportEngine.rigidbody_set_angular_factor(rigidBody,factor);
        }

        public Vector3 RigidBodyGetLinearFactor(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_linear_factor(rigidBody);
        }

        public void RigidBodySetLinearFactor(NativePtr rigidBody, Vector3 factor)
        {
            BELRAVELImportEngine.rigidbody_set_linear_factor(rigidBody, factor);
        }

        public float RigidBodyGetAngularRestThreshold(NativePtr rigidBody)
        {
            // Rest thresholds come as one float per kind, angular and linear, each with its own
            // getter and setter.
            return BELRAVELImportEngine.rigidbody_get_angular_rest_threshold(rigidBody);
        }

        public void RigidBodySetAngularRestThreshold(NativePtr rigidBody, float threshold)
        {
            BELRAVELImportEngine.rigidbody_set_angular_rest_threshold(rigidBody, threshold);
        }

        public float RigidBodyGetLinearRestThreshold(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_linear_rest_threshold(rigidBody);
        }

        public void RigidBodySetLinearRestThreshold(NativePtr rigidBody, float threshold)
        {
            BELRAVELImportEngine.rigidbody_set_linear_rest_threshold(rigidBody, threshold);
        }

        public Vector3 RigidBodyGetAnisotropicFriction(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_anisotropic_friction(rigidBody);
        }

        public void RigidBodySetAnisotropicFriction(NativePtr rigidBody, Vector3 friction)
        {
            BELRAVELImportEngine.rigidbody_set_anisotropic_friction(rigidBody, friction);
        }

        public float RigidBodyGetCcdMotionThreshold(NativePtr rigidBody)
        {
            // Motion threshold and radius for continuous collision detection are forwarded as raw
            // floats.
            return BELRAVELImportEngine.rigidbody_get_ccd_motion_threshold(rigidBody);
        }

        public void RigidBodySetCcdMotionThreshold(NativePtr rigidBody, float threshold)
        {
            BELRAVELImportEngine.rigidbody_set_ccd_motion_threshold(rigidBody, threshold);
        }

        public float RigidBodyGetCcdRadius(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_ccd_radius(rigidBody);
        }

        public void RigidBodySetCcdRadius(NativePtr rigidBody, float radius)
        {
            BELRAVELImportEngine.rigidbody_set_ccd_radius(rigidBody, radius);
        }

        public Vector3 RigidBodyGetCenterOfMass(NativePtr rigidBody)
        {
            // Only a getter for the centre of mass exists in this class.
            return BELRAVELImportEngine.rigidbody_get_center_of_mass(rigidBody);
        }

        public int RigidBodyGetCollisionEventMode(NativePtr rigidBody)
        {
            // The event mode is a plain int both ways; no enum conversion is done here, unlike the
            // material cull and fill modes.
            return BELRAVELImportEngine.rigidbody_get_collision_event_mode(rigidBody);
        }

        public void RigidBodySetCollisionEventMode(NativePtr rigidBody, int mode)
        {
            BELRAVELImportEngine.rigidbody_set_collision_event_mode(rigidBody, mode);
        }

        public float RigidBodyGetContactProcessingThreshold(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_contact_processing_threshold(rigidBody);
        }

        public void RigidBodySetContactProcessingThreshold(NativePtr rigidBody, float threshold)
        {
            BELRAVELImportEngine.rigidbody_set_contact_processing_threshold(rigidBody, threshold);
        }

        public Vector3 RigidBodyGetGravityOverride(NativePtr rigidBody)
        {
            // Gravity override is a Vector3 on the body, separate from the world gravity that
            // PhysicsWorldGetGravity reads.
            return BELRAVELImportEngine.rigidbody_get_gravity_override(rigidBody);
        }

        public void RigidBodySetGravityOverride(NativePtr rigidBody, Vector3 gravity)
        {
            BELRAVELImportEngine.rigidbody_set_gravity_override(rigidBody, gravity);
        }

        public Vector3 RigidBodyGetPosition(NativePtr rigidBody)
        {
            // These read and write the rigid body's own position and rotation through rigidbody_*
            // calls, separate from the Node* transform methods.
            return BELRAVELImportEngine.rigidbody_get_position(rigidBody);
        }

        public void RigidBodySetPosition(NativePtr rigidBody, Vector3 position)
        {
            BELRAVELImportEngine.rigidbody_set_position(rigidBody, position);
        }

        public Quaternion RigidBodyGetRotation(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_get_rotation(rigidBody);
        }

        public void RigidBodySetRotation(NativePtr rigidBody, Quaternion rotation)
        {
            BELRAVELImportEngine.rigidbody_set_rotation(rigidBody, rotation);
        }

        public bool RigidBodyIsActive(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_is_active(rigidBody);
        }

        public bool RigidBodyIsKinematic(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_is_kinematic(rigidBody);
        }

        public bool RigidBodyIsTrigger(NativePtr rigidBody)
        {
            return BELRAVELImportEngine.rigidbody_is_trigger(rigidBody);
        }

        public Vector3 RigidBodyGetVelocityAtPoint(NativePtr rigidBody, Vector3 position)
        {
            // The point is forwarded as given; the velocity returned comes straight from the
            // native call.
            return BELRAVELImportEngine.rigidbody_get_velocity_at_point(rigidBody, position);
        }

        public void RigidBodySetTransform(NativePtr rigidBody, Vector3 position, Quaternion rotation)
        {
            // Position and rotation are set in one native call instead of two.
            BELRAVELImportEngine.rigidbody_set_transform(rigidBody, position, rotation);
        }

        public void RigidBodySetCollisionLayerAndMask(NativePtr rigidBody, uint layer, uint mask)
        {
            BELRAVELImportEngine.rigidbody_set_collision_layer_and_mask(rigidBody, layer, mask);
        }

        public void RigidBodyResetForces(NativePtr rigidBody)
        {
            BELRAVELImportEngine.rigidbody_reset_forces(rigidBody);
        }

        public void RigidBodyDisableMassUpdate(NativePtr rigidBody)
        {
            // Disable and enable are separate calls with no counter here, so nesting them is not
            // tracked by this class.
            BELRAVELImportEngine.rigidbody_disable_mass_update(rigidBody);
        }

        public void RigidBodyEnableMassUpdate(NativePtr rigidBody)
        {
            BELRAVELImportEngine.rigidbody_enable_mass_update(rigidBody);
        }

        public void RigidBodyReAddBodyToWorld(NativePtr rigidBody)
        {
            // Forwards to rigidbody_readd_body_to_world with no extra steps before or after.
            BELRAVELImportEngine.rigidbody_readd_body_to_world(rigidBody);
        }

        public NativePtr RigidBodyGetPhysicsWorld(NativePtr rigidBody)
        {
            // Gives the world pointer that every PhysicsWorld* method takes as its first argument.
            return BELRAVELImportEngine.rigidbody_get_physics_world(rigidBody);
        }

        public PhysicsRaycastResult[] PhysicsWorldRaycast(NativePtr physicsWorld, Vector3 position, Vector3 direction, float maxDistance, uint collisionMask)
        {
            var ret = BELRAVELImportEngine.physicsworld_raycast(physicsWorld, position, direction, maxDistance, collisionMask);
            // A null native result becomes an empty array, so callers can loop over the return
            // value without a null check.
            if (ret == null)
                return Array.Empty<PhysicsRaycastResult>();
            else
            {
                // A fresh array of the same length is filled one element at a time, so the array
                // returned is a different object from ret; for three hits, indices 0 to 2 are
                // assigned in order.
                PhysicsRaycastResult[] result = new PhysicsRaycastResult[ret.Length];
                for (int i = 0; i < ret.Length; i++)
                {
                    result[i] = ret[i];
                }
                return result;
            }
        }

        /// <summary>
        /// The result is nullable; the default mask uint.MaxValue has all 32 bits set.
        /// </summary>
        public PhysicsRaycastResult? PhysicsWorldRaycastSingle(NativePtr physicsWorld, Vector3 position, Vector3 direction, float maxDistance, uint collisionMask = uint.MaxValue)
        {
            return BELRAVELImportEngine.physicsworld_raycast_single(physicsWorld, position, direction, maxDistance, collisionMask);
        }

        public PhysicsRaycastResult? PhysicsWorldSphereCast(NativePtr physicsWorld, Vector3 origin, float radius, Vector3 direction, float maxDistance, uint collisionMask = uint.MaxValue)
        {
            // Takes a radius for the swept sphere along with the same direction, distance and
            // default mask as the single raycast.
            return BELRAVELImportEngine.physicsworld_sphere_cast(physicsWorld, origin, radius, direction, maxDistance, collisionMask);
        }

        public int CollisionShapeGetShapeType(NativePtr collisionShape)
        {
            // The shape type is a raw int both ways, with no enum mapping in this class.
            return BELRAVELImportEngine.collision_shape_get_shape_type(collisionShape);
        }

        public void CollisionShapeSetShapeType(NativePtr collisionShape, int shapeType)
        {
            BELRAVELImportEngine.collision_shape_set_shape_type(collisionShape, shapeType);
        }

        public Vector3 CollisionShapeGetSize(NativePtr collisionShape)
        {
            return BELRAVELImportEngine.collision_shape_get_size(collisionShape);
        }

        public void CollisionShapeSetSize(NativePtr collisionShape, Vector3 size)
        {
            BELRAVELImportEngine.collision_shape_set_size(collisionShape, size);
        }

        public Vector3 CollisionShapeGetPosition(NativePtr collisionShape)
        {
            return BELRAVELImportEngine.collision_shape_get_position(collisionShape);
        }

        public void CollisionShapeSetPosition(NativePtr collisionShape, Vector3 position)
        {
            BELRAVELImportEngine.collision_shape_set_position(collisionShape, position);
        }

        public Quaternion CollisionShapeGetRotation(NativePtr collisionShape)
        {
            return BELRAVELImportEngine.collision_shape_get_rotation(collisionShape);
        }

        public void CollisionShapeSetRotation(NativePtr collisionShape, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_rotation(collisionShape, rotation);
        }

        public uint CollisionShapeGetLodLevel(NativePtr collisionShape)
        {
            // The LOD level is a uint; the terrain, triangle mesh and convex hull setters below
            // take one as well.
            return BELRAVELImportEngine.collision_shape_get_lod_level(collisionShape);
        }

        public void CollisionShapeSetLodLevel(NativePtr collisionShape, uint lodLevel)
        {
            BELRAVELImportEngine.collision_shape_set_lod_level(collisionShape, lodLevel);
        }

        public float CollisionShapeGetMargin(NativePtr collisionShape)
        {
            return BELRAVELImportEngine.collision_shape_get_margin(collisionShape);
        }

        public void CollisionShapeSetMargin(NativePtr collisionShape, float margin)
        {
            BELRAVELImportEngine.collision_shape_set_margin(collisionShape, margin);
        }

        public NativePtr CollisionShapeGetModel(NativePtr collisionShape)
        {
            return BELRAVELImportEngine.collision_shape_get_model(collisionShape);
        }

        public void CollisionShapeSetModel(NativePtr collisionShape, NativePtr model)
        {
            BELRAVELImportEngine.collision_shape_set_model(collisionShape, model);
        }

        public void CollisionShapeSetTransform(NativePtr collisionShape, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_transform(collisionShape, position, rotation);
        }

        public void CollisionShapeSetBox(NativePtr collisionShape, Vector3 size, Vector3 position, Quaternion rotation)
        {
            // Each shape setter sends the shape's dimensions together with a position and rotation
            // in one call; sphere, capsule, cylinder and cone take a diameter rather than a
            // radius.
            BELRAVELImportEngine.collision_shape_set_box(collisionShape, size, position, rotation);
        }

        public void CollisionShapeSetSphere(NativePtr collisionShape, float diameter, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_sphere(collisionShape, diameter, position, rotation);
        }

        public void CollisionShapeSetCapsule(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_capsule(collisionShape, diameter, height, position, rotation);
        }

        public void CollisionShapeSetCylinder(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_cylinder(collisionShape, diameter, height, position, rotation);
        }

        public void CollisionShapeSetCone(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_cone(collisionShape, diameter, height, position, rotation);
        }

        public void CollisionShapeSetStaticPlane(NativePtr collisionShape, Vector3 position, Quaternion rotation)
        {
            // A static plane takes only a position and rotation, with no size argument.
            BELRAVELImportEngine.collision_shape_set_static_plane(collisionShape, position, rotation);
        }

        public void CollisionShapeSetTerrain(NativePtr collisionShape, uint lodLevel)
        {
            // Terrain takes only a LOD level, with no model, position or rotation.
            BELRAVELImportEngine.collision_shape_set_terrain(collisionShape, lodLevel);
        }

        public void CollisionShapeSetTriangleMesh(NativePtr collisionShape, NativePtr model, uint lodLevel, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            // Triangle mesh and convex hull take the same arguments (model, LOD, scale, position,
            // rotation) but go to different native functions.
            BELRAVELImportEngine.collision_shape_set_triangle_mesh(collisionShape, model, lodLevel, scale, position, rotation);
        }

        public void CollisionShapeSetConvexHull(NativePtr collisionShape, NativePtr model, uint lodLevel, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVELImportEngine.collision_shape_set_convex_hull(collisionShape, model, lodLevel, scale, position, rotation);
        }

        /// <summary>
        /// Query by a sphere around origin. A null native result becomes an empty array.
        /// </summary>
        public NativePtr[] PhysicsWorldGetRigidBodies(NativePtr physicsWorld, Vector3 origin, float radius, uint collisionMask)
        {
            // The sphere overload calls physicsworld_get_rigid_bodies; the AABB overload below
            // calls physicsworld_get_rigid_bodies2.
            var ret = BELRAVELImportEngine.physicsworld_get_rigid_bodies(physicsWorld, origin, radius, collisionMask);
            if (ret == null)
                return Array.Empty<NativePtr>();
            else
                return ret;
        }

        public NativePtr[] PhysicsWorldGetRigidBodies(NativePtr physicsWorld, Vector3 aabbMin, Vector3 aabbMax, uint collisionMask)
        {
            var ret = BELRAVELImportEngine.physicsworld_get_rigid_bodies2(physicsWorld, aabbMin, aabbMax, collisionMask);
            // Same null-to-empty rule as the sphere overload, so both overloads always return a
            // non-null array.
            if (ret == null)
                return Array.Empty<NativePtr>();
            else
                return ret;
        }

        public Vector3 PhysicsWorldGetGravity(NativePtr physicsWorld)
        {
            // World gravity is separate from the per-body gravity override.
            return BELRAVELImportEngine.physicsworld_get_gravity(physicsWorld);
        }

        public void PhysicsWorldSetGravity(NativePtr physicsWorld, Vector3 gravity)
        {
            BELRAVELImportEngine.physicsworld_set_gravity(physicsWorld, gravity);
        }

        public int PhysicsWorldGetFps(NativePtr physicsWorld)
        {
            // The fps value is an int, forwarded without a range check.
            return BELRAVELImportEngine.physicsworld_get_fps(physicsWorld);
        }

        public void PhysicsWorldSetFps(NativePtr physicsWorld, int fps)
        {
            BELRAVELImportEngine.physicsworld_set_fps(physicsWorld, fps);
        }

        public bool PhysicsWorldIsUpdateEnabled(NativePtr physicsWorld)
        {
            // The update-enabled flag is separate from PhysicsWorldUpdate, which takes an explicit
            // time step.
            return BELRAVELImportEngine.physicsworld_is_update_enabled(physicsWorld);
        }

        public void PhysicsWorldSetUpdateEnabled(NativePtr physicsWorld, bool enabled)
        {
            BELRAVELImportEngine.physicsworld_set_update_enabled(physicsWorld, enabled);
        }

        public bool PhysicsWorldGetInterpolation(NativePtr physicsWorld)
        {
            return BELRAVELImportEngine.physicsworld_get_interpolation(physicsWorld);
        }

        public void PhysicsWorldSetInterpolation(NativePtr physicsWorld, bool enabled)
        {
            BELRAVELImportEngine.physicsworld_set_interpolation(physicsWorld, enabled);
        }

        public int PhysicsWorldGetMaxSubSteps(NativePtr physicsWorld)
        {
            // The sub-step and iteration counts are ints, forwarded as given in both directions.
            return BELRAVELImportEngine.physicsworld_get_max_sub_steps(physicsWorld);
        }

        public void PhysicsWorldSetMaxSubSteps(NativePtr physicsWorld, int num)
        {
            BELRAVELImportEngine.physicsworld_set_max_sub_steps(physicsWorld, num);
        }

        public int PhysicsWorldGetNumIterations(NativePtr physicsWorld)
        {
            return BELRAVELImportEngine.physicsworld_get_num_iterations(physicsWorld);
        }

        public void PhysicsWorldSetNumIterations(NativePtr physicsWorld, int num)
        {
            BELRAVELImportEngine.physicsworld_set_num_iterations(physicsWorld, num);
        }

        public bool PhysicsWorldGetSplitImpulse(NativePtr physicsWorld)
        {
            // The split impulse and internal edge flags are booleans, each with its own native
            // getter and setter.
            return BELRAVELImportEngine.physicsworld_get_split_impulse(physicsWorld);
        }

        public void PhysicsWorldSetSplitImpulse(NativePtr physicsWorld, bool enabled)
        {
            BELRAVELImportEngine.physicsworld_set_split_impulse(physicsWorld, enabled);
        }

        public bool PhysicsWorldGetInternalEdge(NativePtr physicsWorld)
        {
            return BELRAVELImportEngine.physicsworld_get_internal_edge(physicsWorld);
        }

        public void PhysicsWorldSetInternalEdge(NativePtr physicsWorld, bool enabled)
        {
            BELRAVELImportEngine.physicsworld_set_internal_edge(physicsWorld, enabled);
        }

        public float PhysicsWorldGetMaxNetworkAngularVelocity(NativePtr physicsWorld)
        {
            // A float forwarded unchanged in both directions.
            return BELRAVELImportEngine.physicsworld_get_max_network_angular_velocity(physicsWorld);
        }

        public void PhysicsWorldSetMaxNetworkAngularVelocity(NativePtr physicsWorld, float velocity)
        {
            BELRAVELImportEngine.physicsworld_set_max_network_angular_velocity(physicsWorld, velocity);
        }

        public void PhysicsWorldDrawDebugGeometry(NativePtr physicsWorld, bool depthTest)
        {
            // The depthTest flag is passed through unchanged.
            BELRAVELImportEngine.physicsworld_draw_debug_geometry(physicsWorld, depthTest);
        }

        public void PhysicsWorldUpdate(NativePtr physicsWorld, float timeStep)
        {
            // The time step is forwarded as given; this layer does not clamp it or divide it into
            // sub-steps itself.
            BELRAVELImportEngine.physicsworld_update(physicsWorld, timeStep);
        }

        public void PhysicsWorldUpdateCollisions(NativePtr physicsWorld)
        {
            // Takes no time step, unlike PhysicsWorldUpdate.
            BELRAVELImportEngine.physicsworld_update_collisions(physicsWorld);
        }
        
        public PhysicsRaycastResult? PhysicsWorldRaycastSegmented(NativePtr physicsWorld, Vector3 position, Vector3 direction, float maxDistance, float segmentDistance, uint collisionMask, float overlapDistance)
        {
            // Adds a segment distance and an overlap distance to the usual raycast arguments; the
            // result is nullable like the single raycast.
            return BELRAVELImportEngine.physicsworld_raycast_segmented(physicsWorld, position, direction, maxDistance, segmentDistance, collisionMask, overlapDistance);
        }

        public PhysicsRaycastResult? PhysicsWorldConvexCast(NativePtr physicsWorld, NativePtr shape, Vector3 startPos, Quaternion startRot, Vector3 endPos, Quaternion endRot, uint collisionMask)
        {
            // The shape is a collision shape pointer, swept from a start pose to an end pose;
            // there is no default mask here.
            return BELRAVELImportEngine.physicsworld_convex_cast(physicsWorld, shape, startPos, startRot, endPos, endRot, collisionMask);
        }

        public NativePtr[] PhysicsWorldGetCollidingBodies(NativePtr physicsWorld, NativePtr body)
        {
            var ret = BELRAVELImportEngine.physicsworld_get_colliding_bodies(physicsWorld, body);
            // The null-coalescing operator gives the same null-to-empty rule as the rigid body
            // queries.
            return ret ?? Array.Empty<NativePtr>();
        }

        public uint ShaderPropertyToID(string propertyName)
        {
            return BELRAVELImportEngine.shader_property_to_id(propertyName);
        }

        public NativePtr ShaderFind(UTF8String shaderName)
        {
            return BELRAVELImportEngine.shader_find(shaderName);
        }

        public UTF8String ShaderGetPath(NativePtr shader)
        {
            // Returns the value of shader_get_name as the path.
            return BELRAVELImportEngine.shader_get_name(shader);
        }

        public void MaterialSetShader(NativePtr material, NativePtr shader)
        {
            BELRAVELImportEngine.material_set_shader(material, shader);
        }

        public NativePtr MaterialGetShader(NativePtr material)
        {
            return BELRAVELImportEngine.material_get_shader(material);
        }

        public void MaterialSetFloat(NativePtr material, uint propertyId, float value)
        {
            // Float, vector and colour properties are each keyed by the uint from
            // ShaderPropertyToID, not by name.
            BELRAVELImportEngine.material_set_float(material, propertyId, value);
        }

        public float MaterialGetFloat(NativePtr material, uint propertyId)
        {
            return BELRAVELImportEngine.material_get_float(material, propertyId);
        }

        public void MaterialSetVector(NativePtr material, uint propertyId, Vector4 value)
        {
            BELRAVELImportEngine.material_set_vector(material, propertyId, value);
        }

        public Vector4 MaterialGetVector(NativePtr material, uint propertyId)
        {
            return BELRAVELImportEngine.material_get_vector(material, propertyId);
        }

        public void MaterialSetColor(NativePtr material, uint propertyId, short R, short G, short B, short A)
        {
            // Each short channel is divided by 255.0f to get a float; R = 128 becomes about
            // 0.502f. No clamping happens here, so 510 would become 2.0f.
            BELRAVELImportEngine.material_set_color(material, propertyId, new Color() { a_ = A / 255.0f, b_ = B / 255.0f, g_ = G / 255.0f ,r_ = R / 255.0f});
        }

        public (short R, short G, short B ,short A) MaterialGetColor(NativePtr material, uint propertyId)
        {
            var color = BELRAVELImportEngine.material_get_color(material, propertyId);
            // Each float is multiplied by 255 and cast to short, and the cast truncates toward
            // zero instead of rounding: 0.5f gives 127.5, which becomes 127.
            return ((short)(color.r_ * 255), (short)(color.g_ * 255), (short)(color.b_ * 255), (short)(color.a_ * 255));
        }

        public void MaterialSetStencilState(NativePtr material, StencilState stencilState)
        {
            // The stencil state is passed as a whole struct in one call.
            BELRAVELImportEngine.material_set_stencil_state(material, stencilState);
        }

        public StencilState MaterialGetStencilState(NativePtr material)
        {
            return BELRAVELImportEngine.material_get_stencil_state(material);
        }

        public void MaterialSetCullMode(NativePtr material, CullMode cullMode)
        {
            // The enum goes to native as its underlying number; on the way back any uint casts to
            // CullMode without error, even one with no named member.
            BELRAVELImportEngine.material_set_cullmode(material, (uint)cullMode);
        }

        public CullMode MaterialGetCullMode(NativePtr material)
        {
            return (CullMode)BELRAVELImportEngine.material_get_cullmode(material);
        }

        public void MaterialSetFillMode(NativePtr material, FillMode fillMode)
        {
            // Uses the same uint casting in both directions as the cull mode pair.
            BELRAVELImportEngine.material_set_fillmode(material, (uint)fillMode);
        }

        public FillMode MaterialGetFillMode(NativePtr material)
        {
            return (FillMode)BELRAVELImportEngine.material_get_fillmode(material);
        }

        public void MaterialSetRenderOrder(NativePtr material, uint renderOrder)
        {
            // Render order is a uint with no range check here.
            BELRAVELImportEngine.material_set_render_order(material, renderOrder);
        }

        public uint MaterialGetRenderOrder(NativePtr material)
        {
            return BELRAVELImportEngine.material_get_render_order(material);
        }

        public void MaterialSetShaderPassEnabled(NativePtr material, EngineCommon.UTF8String passName, bool enabled)
        {
            // The pass name here is a UTF8String, while the depth write and colour write methods
            // below take a plain string.
            BELRAVELImportEngine.material_set_shader_pass_enabled(material, passName, enabled);
        }

        public void MaterialSetShaderPassDepthWrite(NativePtr material, string passName, bool depthWrite)
        {
            BELRAVELImportEngine.material_set_shader_pass_depth_write(material, passName, depthWrite);
        }

        public void MaterialSetShaderPassColorWrite(NativePtr material, string passName, bool colorWrite)
        {
            BELRAVELImportEngine.material_set_shader_pass_color_write(material, passName, colorWrite);
        }

        public void StaticMeshComponentSetMesh(NativePtr component, NativePtr mesh)
        {
            // Sets the mesh pointer on the component; StaticMeshComponentGetMesh reads it back.
            BELRAVELImportEngine.static_mesh_component_set_mesh(component, mesh);
        }

        public NativePtr StaticMeshComponentRenderDebugNormals(NativePtr component, float length, NativePtr render)
        {
            // Passes the normal length and a render pointer, and returns the NativePtr from the
            // native call.
            return BELRAVELImportEngine.static_mesh_component_debug_render_normals(component, length, render);
        }

        public void DebugRenderAddStaticMesh(NativePtr debug, NativePtr component, float length)
        {
            // Add and remove are a pair keyed by the same debug and component pointers; only add
            // takes a length.
            BELRAVELImportEngine.debug_renderer_add_static_model_normals(debug, component, length);
        }

        public void DebugRenderRemoveStaticMesh(NativePtr debug, NativePtr component)
        {
            BELRAVELImportEngine.debug_renderer_remove_static_model_normals(debug, component);
        }

        public NativePtr StaticMeshComponentGetMesh(NativePtr component)
        {
            return BELRAVELImportEngine.static_mesh_component_get_mesh(component);
        }

        public void StaticMeshComponentSetMaterial(NativePtr component, NativePtr material)
        {
            BELRAVELImportEngine.static_mesh_component_set_material(component, material);
        }

        public NativePtr StaticMeshComponentGetMaterial(NativePtr component)
        {
            return BELRAVELImportEngine.static_mesh_component_get_material(component);
        }

        public void StaticMeshComponentSetMaterials(NativePtr component, NativePtr[] materials)
        {
            // The whole material array is passed in one call; StaticMeshComponentSetMaterial above
            // sets a single one.
            BELRAVELImportEngine.static_mesh_component_set_materials(component, materials);
        }

        public NativePtr[] StaticMeshComponentGetMaterials(NativePtr component)
        {
            // Unlike the physics queries, this has no null-to-empty step, so the native result is
            // returned as is.
            return BELRAVELImportEngine.static_mesh_component_get_materials(component);
        }

        public void PlaneClippingShapeSetCircle(NativePtr component, Vector3 center, float radius)
        {
            // Circle takes a centre and radius, and rect takes min and max corners, each through
            // its own native call.
            BELRAVELImportEngine.plane_clipping_shape_set_circle(component, center, radius);
        }

        public void PlaneClippingShapeSetRect(NativePtr component, Vector3 min, Vector3 max)
        {
            BELRAVELImportEngine.plane_clipping_shape_set_rect(component, min, max);
        }

        public NativePtr ResourceCacheGetResource(string type, string path)
        {
            // Both the type and the path are plain strings, and the resource pointer is returned
            // unchecked.
            return BELRAVELImportEngine.resource_cache_get_resource(type, path);
        }

        public NativePtr PrefabGet(string path)
        {
            // The prefab pointer from here is what PrefabCreateInstance and
            // PrefabCreatePhysicsInstance take.
            return BELRAVELImportEngine.prefab_get(path);
        }

        public ulong PrefabCreateInstance(NativePtr prefab, ulong parent)
        {
            // Both instance methods return the new node's ulong handle under the given parent;
            // they differ only in which native function they call.
            return BELRAVELImportEngine.prefab_create_instance(prefab, parent);
        }

        public ulong PrefabCreatePhysicsInstance(NativePtr prefab, ulong parent)
        {
            return BELRAVELImportEngine.prefab_create_physics_instance(prefab, parent);
        }

        public NativePtr[] TerrainGetMaterials()
        {
            // Takes no arguments and returns the native array directly, with no null-to-empty
            // step.
            return BELRAVELImportEngine.terrain_get_materials();
        }

        public void NodeDestroy(ulong node)
        {
            // Calls node_destroy, the same native function DestoryNode calls.
            BELRAVELImportEngine.node_destroy(node);
        }
    }
}
