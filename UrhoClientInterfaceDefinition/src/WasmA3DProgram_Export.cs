/*
 * Receives event callbacks from native code through parameterless unmanaged entry points and
 * forwards them to managed handlers. The events cover 2D and 3D physics contacts, pointer capture,
 * scene graph registration and replication, and Spine animation state. Each entry point reads its
 * arguments from the shared UnmanagedMemoryStack instance: it reads stack.Start once, passes it to
 * every Pop, and pops values in reverse of the handler's parameter order. Every local starts at
 * its default before the try, so the catch can log whichever values were read before a failure.
 * Exceptions are logged at level 4, and the one entry point with a result pushes a bool on both
 * paths.
 */
using EngineCommon;
using BELRAVEL.Extension;
using System;
using System.Runtime.InteropServices;
using UrhoClientInterfaceDefinition;

#pragma warning disable
#nullable disable

/// <summary>
/// Entry points for 2D physics contact events. Begin and end share one layout of twelve values, and
/// update adds a trailing isEnabled flag and returns a bool result.
/// </summary>
public class WasmPhysics2DEvents_Export
{
    /// <summary>
    /// Native code binds to the exported EntryPoint string, so renaming that string breaks the
    /// caller, while the C# method name can change freely. The method takes no parameters because
    /// its arguments arrive through the memory stack instead of the call signature.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS2D_on_physics_begin_contact_2d_export")]
    public static void BELRAVEL_PHYSICS2D_on_physics_begin_contact_2d_export()
    {
        // Arguments come from the singleton stack rather than from the unmanaged call itself.
        var stack = UnmanagedMemoryStack.Instance;
        // Start is read once, before any pop, and the same value is handed to every Pop call
        // below.
        int startPos = stack.Start;
        // These defaults matter for the catch block: any value not yet popped when an exception
        // occurs is logged as zero or a default vector.
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        NativePtr shapeSelf = default;
        NativePtr shapeOther = default;
        int numPoints = default;
        Vector2 worldNormal = default;
        Vector2 worldPosition1 = default;
        Vector2 worldPosition2 = default;
        float separation1 = default;
        float separation2 = default;
        try
        {
            // Pops run from the last argument to the first, twelve in all: separation2 is read
            // first and nodeSelf last. This matches a caller that pushed the arguments in
            // parameter order onto a last-in first-out stack. Swapping any two lines here would
            // put the values into the wrong variables.
            stack.Pop<float>(out separation2, startPos);
            stack.Pop<float>(out separation1, startPos);
            stack.Pop<Vector2>(out worldPosition2, startPos);
            stack.Pop<Vector2>(out worldPosition1, startPos);
            stack.Pop<Vector2>(out worldNormal, startPos);
            // numPoints sits between the shape pointers and the normal. Its value is passed on
            // unchanged and does not limit which values are popped.
            stack.Pop<int>(out numPoints, startPos);
            stack.Pop<NativePtr>(out shapeOther, startPos);
            stack.Pop<NativePtr>(out shapeSelf, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            // Reached only when all twelve pops complete; the handler receives the values in
            // declared order.
            WasmPhysics2DEvents.on_physics_begin_contact_2d(nodeSelf, nodeOther, bodySelf, bodyOther,
                shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2, separation1, separation2);
        }
        catch (Exception ex)
        {
            // Catching here keeps the exception inside managed code, because an exception cannot
            // propagate out of an UnmanagedCallersOnly method to its native caller. The message
            // lists every argument, so a failure part way through the pops shows up as values
            // still at their defaults.
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS2D_on_physics_begin_contact_2d_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, shapeSelf={shapeSelf}, shapeOther={shapeOther}, numPoints={numPoints}, worldNormal={worldNormal}, worldPosition1={worldPosition1}, worldPosition2={worldPosition2}, separation1={separation1}, separation2={separation2}) error: {ex}");
        }
    }

    /// <summary>
    /// Same twelve-value layout and pop order as the begin-contact entry point, forwarded to the
    /// end-contact handler.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS2D_on_physics_end_contact_2d_export")]
    public static void BELRAVEL_PHYSICS2D_on_physics_end_contact_2d_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        NativePtr shapeSelf = default;
        NativePtr shapeOther = default;
        int numPoints = default;
        Vector2 worldNormal = default;
        Vector2 worldPosition1 = default;
        Vector2 worldPosition2 = default;
        float separation1 = default;
        float separation2 = default;
        try
        {
            stack.Pop<float>(out separation2, startPos);
            stack.Pop<float>(out separation1, startPos);
            stack.Pop<Vector2>(out worldPosition2, startPos);
            stack.Pop<Vector2>(out worldPosition1, startPos);
            stack.Pop<Vector2>(out worldNormal, startPos);
            stack.Pop<int>(out numPoints, startPos);
            stack.Pop<NativePtr>(out shapeOther, startPos);
            stack.Pop<NativePtr>(out shapeSelf, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            WasmPhysics2DEvents.on_physics_end_contact_2d(nodeSelf, nodeOther, bodySelf, bodyOther,
                shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2, separation1, separation2);
        }
        catch (Exception ex)
        {
            // Nothing is pushed on failure, because this entry point returns no value to native
            // code.
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS2D_on_physics_end_contact_2d_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, shapeSelf={shapeSelf}, shapeOther={shapeOther}, numPoints={numPoints}, worldNormal={worldNormal}, worldPosition1={worldPosition1}, worldPosition2={worldPosition2}, separation1={separation1}, separation2={separation2}) error: {ex}");
        }
    }

    /// <summary>
    /// Unlike the begin and end entry points, this one passes a value back to native code by
    /// pushing it onto the stack after the handler runs.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS2D_on_physics_update_contact_2d_export")]
    public static void BELRAVEL_PHYSICS2D_on_physics_update_contact_2d_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        NativePtr shapeSelf = default;
        NativePtr shapeOther = default;
        int numPoints = default;
        Vector2 worldNormal = default;
        Vector2 worldPosition1 = default;
        Vector2 worldPosition2 = default;
        float separation1 = default;
        float separation2 = default;
        // isEnabled is the last argument, so it is the first value popped.
        bool isEnabled = default;
        try
        {
            // Thirteen pops: isEnabled first, then the same twelve as the begin-contact layout,
            // from separation2 down to nodeSelf.
            stack.Pop<bool>(out isEnabled, startPos);
            stack.Pop<float>(out separation2, startPos);
            stack.Pop<float>(out separation1, startPos);
            stack.Pop<Vector2>(out worldPosition2, startPos);
            stack.Pop<Vector2>(out worldPosition1, startPos);
            stack.Pop<Vector2>(out worldNormal, startPos);
            stack.Pop<int>(out numPoints, startPos);
            stack.Pop<NativePtr>(out shapeOther, startPos);
            stack.Pop<NativePtr>(out shapeSelf, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            // The handler's bool is what native code receives back; this entry point only relays
            // it.
            bool resultOfCall = WasmPhysics2DEvents.on_physics_update_contact_2d(nodeSelf, nodeOther, bodySelf, bodyOther,
                shapeSelf, shapeOther, numPoints, worldNormal, worldPosition1, worldPosition2,
                separation1, separation2, isEnabled);

            // The result is pushed only after every argument pop has run.
            stack.Push<bool>(ref resultOfCall);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS2D_on_physics_update_contact_2d_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, shapeSelf={shapeSelf}, shapeOther={shapeOther}, numPoints={numPoints}, worldNormal={worldNormal}, worldPosition1={worldPosition1}, worldPosition2={worldPosition2}, separation1={separation1}, separation2={separation2}, isEnabled={isEnabled}) error: {ex}");
            // On failure a default false is still pushed, so a bool result is placed on the stack
            // on both the success and failure paths.
            bool resultOfCallDefault = default;
            stack.Push<bool>(ref resultOfCallDefault);
        }
    }


}

/// <summary>
/// Entry points for 3D collision events. End carries five values, while start and stay carry the
/// same twenty-two, including four fixed contact slots.
/// </summary>
public class WasmPhysics3DEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS3D_on_collision_end_export")]
    public static void BELRAVEL_PHYSICS3D_on_collision_end_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        bool trigger = default;
        try
        {
            // Five pops: trigger first, then the two body pointers, then the two node ids, with
            // other read before self in each pair.
            stack.Pop<bool>(out trigger, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            // The handler receives the nodes, bodies and trigger flag in declared order.
            WasmPhysics3DEvents.on_collision_end(nodeSelf, nodeOther, bodySelf, bodyOther, trigger);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS3D_on_collision_end_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, trigger={trigger}) error: {ex}");
        }
    }

    /// <summary>
    /// Contact data arrives in four fixed slots, each holding a position, normal, distance and
    /// impulse, and all four slots are popped whatever numContacts holds.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS3D_on_collision_start_export")]
    public static void BELRAVEL_PHYSICS3D_on_collision_start_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        bool trigger = default;
        // numContacts is forwarded as is; slots beyond it are still read from the stack and passed
        // on.
        int numContacts = default;
        Vector3 position0 = default;
        Vector3 normal0 = default;
        float distance0 = default;
        float impulse0 = default;
        Vector3 position1 = default;
        Vector3 normal1 = default;
        float distance1 = default;
        float impulse1 = default;
        Vector3 position2 = default;
        Vector3 normal2 = default;
        float distance2 = default;
        float impulse2 = default;
        Vector3 position3 = default;
        Vector3 normal3 = default;
        float distance3 = default;
        float impulse3 = default;
        try
        {
            // Slot 3 is popped first and slot 0 last, each slot in the order impulse, distance,
            // normal, position. After these sixteen values come numContacts, trigger, the two
            // bodies and the two nodes, twenty-two pops in all. Traced: impulse3, distance3,
            // normal3, position3, then impulse2 and so on down to nodeSelf.
            stack.Pop<float>(out impulse3, startPos);
            stack.Pop<float>(out distance3, startPos);
            stack.Pop<Vector3>(out normal3, startPos);
            stack.Pop<Vector3>(out position3, startPos);
            stack.Pop<float>(out impulse2, startPos);
            stack.Pop<float>(out distance2, startPos);
            stack.Pop<Vector3>(out normal2, startPos);
            stack.Pop<Vector3>(out position2, startPos);
            stack.Pop<float>(out impulse1, startPos);
            stack.Pop<float>(out distance1, startPos);
            stack.Pop<Vector3>(out normal1, startPos);
            stack.Pop<Vector3>(out position1, startPos);
            stack.Pop<float>(out impulse0, startPos);
            stack.Pop<float>(out distance0, startPos);
            stack.Pop<Vector3>(out normal0, startPos);
            stack.Pop<Vector3>(out position0, startPos);
            // numContacts is popped before trigger because it follows trigger in the handler's
            // parameter list.
            stack.Pop<int>(out numContacts, startPos);
            stack.Pop<bool>(out trigger, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            WasmPhysics3DEvents.on_collision_start(nodeSelf, nodeOther, bodySelf, bodyOther, trigger, numContacts,
                position0, normal0, distance0, impulse0,
                position1, normal1, distance1, impulse1,
                position2, normal2, distance2, impulse2,
                position3, normal3, distance3, impulse3);
        }
        catch (Exception ex)
        {
            // The log line includes all four slots, so a failure part way through shows which
            // slots were read and which kept their defaults.
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS3D_on_collision_start_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, trigger={trigger}, numContacts={numContacts}, position0={position0}, normal0={normal0}, distance0={distance0}, impulse0={impulse0}, position1={position1}, normal1={normal1}, distance1={distance1}, impulse1={impulse1}, position2={position2}, normal2={normal2}, distance2={distance2}, impulse2={impulse2}, position3={position3}, normal3={normal3}, distance3={distance3}, impulse3={impulse3}) error: {ex}");
        }
    }

    /// <summary>
    /// Same twenty-two-value layout and pop order as the collision-start entry point, forwarded to
    /// the stay handler.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PHYSICS3D_on_collision_stay_export")]
    public static void BELRAVEL_PHYSICS3D_on_collision_stay_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        ulong nodeSelf = default;
        ulong nodeOther = default;
        NativePtr bodySelf = default;
        NativePtr bodyOther = default;
        bool trigger = default;
        int numContacts = default;
        Vector3 position0 = default;
        Vector3 normal0 = default;
        float distance0 = default;
        float impulse0 = default;
        Vector3 position1 = default;
        Vector3 normal1 = default;
        float distance1 = default;
        float impulse1 = default;
        Vector3 position2 = default;
        Vector3 normal2 = default;
        float distance2 = default;
        float impulse2 = default;
        Vector3 position3 = default;
        Vector3 normal3 = default;
        float distance3 = default;
        float impulse3 = default;
        try
        {
            // Any change to the collision-start layout has to be mirrored here, because the two
            // entry points decode the stack separately.
            stack.Pop<float>(out impulse3, startPos);
            stack.Pop<float>(out distance3, startPos);
            stack.Pop<Vector3>(out normal3, startPos);
            stack.Pop<Vector3>(out position3, startPos);
            stack.Pop<float>(out impulse2, startPos);
            stack.Pop<float>(out distance2, startPos);
            stack.Pop<Vector3>(out normal2, startPos);
            stack.Pop<Vector3>(out position2, startPos);
            stack.Pop<float>(out impulse1, startPos);
            stack.Pop<float>(out distance1, startPos);
            stack.Pop<Vector3>(out normal1, startPos);
            stack.Pop<Vector3>(out position1, startPos);
            stack.Pop<float>(out impulse0, startPos);
            stack.Pop<float>(out distance0, startPos);
            stack.Pop<Vector3>(out normal0, startPos);
            stack.Pop<Vector3>(out position0, startPos);
            stack.Pop<int>(out numContacts, startPos);
            stack.Pop<bool>(out trigger, startPos);
            stack.Pop<NativePtr>(out bodyOther, startPos);
            stack.Pop<NativePtr>(out bodySelf, startPos);
            stack.Pop<ulong>(out nodeOther, startPos);
            stack.Pop<ulong>(out nodeSelf, startPos);

            WasmPhysics3DEvents.on_collision_stay(nodeSelf, nodeOther, bodySelf, bodyOther, trigger, numContacts,
                position0, normal0, distance0, impulse0,
                position1, normal1, distance1, impulse1,
                position2, normal2, distance2, impulse2,
                position3, normal3, distance3, impulse3);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_PHYSICS3D_on_collision_stay_export(nodeSelf={nodeSelf}, nodeOther={nodeOther}, bodySelf={bodySelf}, bodyOther={bodyOther}, trigger={trigger}, numContacts={numContacts}, position0={position0}, normal0={normal0}, distance0={distance0}, impulse0={impulse0}, position1={position1}, normal1={normal1}, distance1={distance1}, impulse1={impulse1}, position2={position2}, normal2={normal2}, distance2={distance2}, impulse2={impulse2}, position3={position3}, normal3={normal3}, distance3={distance3}, impulse3={impulse3}) error: {ex}");
        }
    }


}

/// <summary>
/// Entry points for pointer capture events, each carrying two ints.
/// </summary>
public class WasmPointerCaptureEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_POINTERCAPTURE_on_relative_moved_export")]
    public static void BELRAVEL_POINTERCAPTURE_on_relative_moved_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int deltaX = default;
        int deltaY = default;
        try
        {
            // deltaY is popped before deltaX because it is the later parameter.
            stack.Pop<int>(out deltaY, startPos);
            stack.Pop<int>(out deltaX, startPos);

            WasmPointerCaptureEvents.on_relative_moved(deltaX, deltaY);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_POINTERCAPTURE_on_relative_moved_export(deltaX={deltaX}, deltaY={deltaY}) error: {ex}");
        }
    }

    /// <summary>
    /// Carries two ints, state and then reason; their meaning belongs to the handler, and this
    /// entry point only passes them through.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_POINTERCAPTURE_on_state_changed_export")]
    public static void BELRAVEL_POINTERCAPTURE_on_state_changed_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int state = default;
        int reason = default;
        try
        {
            // reason is read first because it is the later argument.
            stack.Pop<int>(out reason, startPos);
            stack.Pop<int>(out state, startPos);

            WasmPointerCaptureEvents.on_state_changed(state, reason);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_POINTERCAPTURE_on_state_changed_export(state={state}, reason={reason}) error: {ex}");
        }
    }


}

/// <summary>
/// Entry points for scene graph events. Three carry an id and a native pointer, and unregistration
/// carries only the id.
/// </summary>
public class WasmSceneGraphEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_SCENEGRAPH_on_node_replicated_export")]
    public static void BELRAVEL_SCENEGRAPH_on_node_replicated_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int sceneGraphId = default;
        NativePtr node = default;
        try
        {
            // The pointer is popped before the id, because the id is the handler's first
            // parameter.
            stack.Pop<NativePtr>(out node, startPos);
            stack.Pop<int>(out sceneGraphId, startPos);

            WasmSceneGraphEvents.on_node_replicated(sceneGraphId, node);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_SCENEGRAPH_on_node_replicated_export(sceneGraphId={sceneGraphId}, node={node}) error: {ex}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_SCENEGRAPH_on_node_unreplicated_export")]
    public static void BELRAVEL_SCENEGRAPH_on_node_unreplicated_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int sceneGraphId = default;
        NativePtr node = default;
        try
        {
            // Same id-and-pointer layout and pop order as the replicated entry point.
            stack.Pop<NativePtr>(out node, startPos);
            stack.Pop<int>(out sceneGraphId, startPos);

            WasmSceneGraphEvents.on_node_unreplicated(sceneGraphId, node);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_SCENEGRAPH_on_node_unreplicated_export(sceneGraphId={sceneGraphId}, node={node}) error: {ex}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_SCENEGRAPH_on_scene_graph_registered_export")]
    public static void BELRAVEL_SCENEGRAPH_on_scene_graph_registered_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int sceneGraphId = default;
        NativePtr scene = default;
        try
        {
            // Here the pointer is passed to the handler as scene rather than node, but the layout
            // matches the node entry points.
            stack.Pop<NativePtr>(out scene, startPos);
            stack.Pop<int>(out sceneGraphId, startPos);

            WasmSceneGraphEvents.on_scene_graph_registered(sceneGraphId, scene);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_SCENEGRAPH_on_scene_graph_registered_export(sceneGraphId={sceneGraphId}, scene={scene}) error: {ex}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_SCENEGRAPH_on_scene_graph_unregistered_export")]
    public static void BELRAVEL_SCENEGRAPH_on_scene_graph_unregistered_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        int sceneGraphId = default;
        try
        {
            // A single int, so there is only one pop; any argument added later would have to be
            // popped before this one.
            stack.Pop<int>(out sceneGraphId, startPos);

            WasmSceneGraphEvents.on_scene_graph_unregistered(sceneGraphId);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4,
                $"BELRAVEL_SCENEGRAPH_on_scene_graph_unregistered_export(sceneGraphId={sceneGraphId}) error: {ex}");
        }
    }


}

/// <summary>
/// Entry point for Spine animation state listener callbacks.
/// </summary>
public class WasmSpineEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVELImportSpine_AnimationState_Listener_export")]
    public static void BELRAVELImportSpine_AnimationState_Listener_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int startPos = stack.Start;
        NativePtr animationState = default;
        int eventType = default;
        long trackEntryPtr = default;
        long eventPtr = default;
        try
        {
            // Four pops from last to first: eventPtr, trackEntryPtr, eventType, then
            // animationState. The track entry and event are popped as long values rather than
            // NativePtr.
            stack.Pop<long>(out eventPtr, startPos);
            stack.Pop<long>(out trackEntryPtr, startPos);
            stack.Pop<int>(out eventType, startPos);
            stack.Pop<NativePtr>(out animationState, startPos);

            // The handler receives the animation state pointer, the event type and the two long
            // values unchanged.
            WasmSpineEvents.AnimationState_Listener(animationState, eventType, trackEntryPtr, eventPtr);
        }
        catch (Exception ex)
        {
            // As in the other entry points, the failure is logged and swallowed, and nothing is
            // pushed back.
            BELRAVELImportLog.log(4,
                $"BELRAVELImportSpine_AnimationState_Listener_export(animationState={animationState}, eventType={eventType}, trackEntryPtr={trackEntryPtr}, eventPtr={eventPtr}) error: {ex}");
        }
    }


}
