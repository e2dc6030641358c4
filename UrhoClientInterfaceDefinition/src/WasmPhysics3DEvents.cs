/*
 * Re-raises 3D collision callbacks as static C# events: start and stay forward the full contact
 * set, while end forwards only the two nodes, the two bodies and the trigger flag. Contact data
 * arrives as a count plus four fixed groups of position, normal, distance and impulse rather than
 * as an array. Each forwarder does nothing when its event has no subscribers.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVEL_PHYSICS3D")]
    class WasmPhysics3DEvents
    {
        public static event PhysicsCollision3DDelegate OnPhysicsCollisionStart;
        public static event PhysicsCollision3DDelegate OnPhysicsCollisionStay;
        public static event Action<ulong, ulong, EngineCommon.NativePtr, EngineCommon.NativePtr, bool> OnPhysicsCollisionEnd;
        /// <summary>
        /// All four contact groups are passed through whatever numContacts says; this method
        /// neither reads the count nor clears any group.
        /// </summary>
        public static void on_collision_start(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, bool trigger, int numContacts, Vector3 position0, Vector3 normal0, float distance0, float impulse0, Vector3 position1, Vector3 normal1, float distance1, float impulse1, Vector3 position2, Vector3 normal2, float distance2, float impulse2, Vector3 position3, Vector3 normal3, float distance3, float impulse3)
        {
            OnPhysicsCollisionStart?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, trigger, numContacts, position0, normal0, distance0, impulse0, position1, normal1, distance1, impulse1, position2, normal2, distance2, impulse2, position3, normal3, distance3, impulse3);
        }
        public static void on_collision_stay(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, bool trigger, int numContacts, Vector3 position0, Vector3 normal0, float distance0, float impulse0, Vector3 position1, Vector3 normal1, float distance1, float impulse1, Vector3 position2, Vector3 normal2, float distance2, float impulse2, Vector3 position3, Vector3 normal3, float distance3, float impulse3)
        {
            OnPhysicsCollisionStay?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, trigger, numContacts, position0, normal0, distance0, impulse0, position1, normal1, distance1, impulse1, position2, normal2, distance2, impulse2, position3, normal3, distance3, impulse3);
        }
        /// <summary>
        /// Unlike start and stay, the end event has no contact data, so handlers get only
        /// identities and the trigger flag.
        /// </summary>
        public static void on_collision_end(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, bool trigger)
        {
            OnPhysicsCollisionEnd?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, trigger);
        }
    }
}
