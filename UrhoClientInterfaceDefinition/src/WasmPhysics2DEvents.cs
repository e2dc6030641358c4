/*
 * Receives 2D contact callbacks and re-raises them as static C# events, so game code subscribes to
 * the events instead of handling the exported methods. Begin and end only notify, and with no
 * subscribers the null-conditional call does nothing. Each call carries both nodes, bodies and
 * shapes, plus one contact normal, two contact positions and two separations.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVEL_PHYSICS2D")]
    class WasmPhysics2DEvents
    {
        public static event Action<ulong, ulong, EngineCommon.NativePtr, EngineCommon.NativePtr, EngineCommon.NativePtr, EngineCommon.NativePtr, int, Vector2, Vector2, Vector2, float, float> OnPhysicsBeginContact2D;
        public static event Action<ulong, ulong, EngineCommon.NativePtr, EngineCommon.NativePtr, EngineCommon.NativePtr, EngineCommon.NativePtr, int, Vector2, Vector2, Vector2, float, float> OnPhysicsEndContact2D;
        /// <summary>
        /// A custom delegate is declared because Action cannot take a ref parameter, and handlers
        /// need to be able to change isEnabled.
        /// </summary>
        public delegate void PhysicsUpdateContact2DDelegate(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, EngineCommon.NativePtr shapeSelf, EngineCommon.NativePtr shapeOther, int numPoints, Vector2 worldNormal, Vector2 worldPosition1, Vector2 worldPosition2, float separation1, float separation2, ref bool isEnabled);
        public static event PhysicsUpdateContact2DDelegate OnPhysicsUpdateContact2D;
        public static void on_physics_begin_contact_2d(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, EngineCommon.NativePtr shapeSelf, EngineCommon.NativePtr shapeOther, int numPoints, Vector2 worldNormal, Vector2 worldPosition1, Vector2 worldPosition2, float separation1, float separation2)
        {
            OnPhysicsBeginContact2D?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2, separation1, separation2);
        }
        public static void on_physics_end_contact_2d(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, EngineCommon.NativePtr shapeSelf, EngineCommon.NativePtr shapeOther, int numPoints, Vector2 worldNormal, Vector2 worldPosition1, Vector2 worldPosition2, float separation1, float separation2)
        {
            OnPhysicsEndContact2D?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2, separation1, separation2);
        }
        public static bool on_physics_update_contact_2d(ulong nodeSelf, ulong nodeOther, EngineCommon.NativePtr bodySelf, EngineCommon.NativePtr bodyOther, EngineCommon.NativePtr shapeSelf, EngineCommon.NativePtr shapeOther, int numPoints, Vector2 worldNormal, Vector2 worldPosition1, Vector2 worldPosition2, float separation1, float separation2, bool isEnabled)
        {
            // Every subscriber of the multicast delegate receives the same ref variable, so each
            // sees the value left by earlier handlers and the last write wins; with no subscribers
            // the incoming isEnabled is returned unchanged, e.g. true in stays true out.
            OnPhysicsUpdateContact2D?.Invoke(nodeSelf, nodeOther, bodySelf, bodyOther, shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2, separation1, separation2, ref isEnabled);
            return isEnabled;
        }
    }
}
