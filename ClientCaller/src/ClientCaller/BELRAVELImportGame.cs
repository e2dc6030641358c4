/*
 * Gives managed code access to game-host operations. These cover session and editor queries,
 * update and overlay toggles, UI messages, movement control, scene and map cache loading, ground
 * and collision probes, attribute lookup, screen and world projections, and raycasts. Each public
 * method wraps one private extern that takes and returns nothing, so all data crosses through the
 * shared UnmanagedMemoryStack.Instance rather than through the call signature. Results are read
 * back starting from the last tuple element and then rebuilt in declared order. The saved Top is
 * passed to Call and to each Pop, and the finally block moves Top back whether the wrapper returns
 * or throws.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller;

/// <summary>
/// Thin wrappers over imports from the BELRAVELImportGame module. Every wrapper uses the same frame on
/// the shared UnmanagedMemoryStack: remember Top, push the arguments in parameter order, call the
/// import, pop any results, then reset Top.
/// </summary>
[WasmImport(Module = "BELRAVELImportGame")]
internal class BELRAVELImportGame
{
    /// <summary>
    /// The extern signature is empty because parameters and results travel on UnmanagedMemoryStack;
    /// the matching public wrapper is the only place that defines what the import actually takes
    /// and returns.
    /// </summary>
    [DllImport("BELRAVELImportGame"), WasmImportLinkage]
    private static extern void SimpleOut_Import();

    public static void SimpleOut()
    {
        var stack = UnmanagedMemoryStack.Instance;
        // Top is saved before anything is pushed, so restoring it later removes every value this
        // call added, arguments and unread results alike.
        var oldTop = stack.Top;
        try
        {
            // No arguments are pushed here, but oldTop is still handed to Call, as in the other
            // wrappers, so the frame start is known even when it is empty.
            stack.Call(SimpleOut_Import, oldTop);
        }
        finally
        {
            // Resetting inside finally means a throwing Call still leaves Top where it was.
            // Without it, a failed call would leave its frame behind and the next wrapper would
            // start higher on the shared stack.
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"), WasmImportLinkage]
    private static extern void SimpleInTest_Import();

    public static void SimpleInTest(int count)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // Value-type arguments go through Push(ref ...). Here count is the method's own
            // parameter copy, so passing it by ref cannot change the caller's variable.
            stack.Push(ref count);
            stack.Call(SimpleInTest_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void game_session_id_Import();

    public static long game_session_id()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Call(game_session_id_Import, oldTop);
            long retVal_0 = 0;
            // The long is read with Pop before finally resets Top; the zero initialiser is only a
            // starting value that the out parameter overwrites.
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void set_post_update_enabled_Import();

    public static void set_post_update_enabled(bool enabled)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // The bool is pushed unchanged and is the only argument in the frame.
            stack.Push(ref enabled);
            stack.Call(set_post_update_enabled_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void set_pre_render_update_enabled_Import();

    public static void set_pre_render_update_enabled(bool enabled)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref enabled);
            stack.Call(set_pre_render_update_enabled_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void debug_overlay_set_mode_Import();

    /// <summary>
    /// The host answers with a bool, which this wrapper returns as is.
    /// </summary>
    public static bool debug_overlay_set_mode(int mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // mode is not range-checked here, so any int reaches the import unchanged.
            stack.Push(ref mode);
            stack.Call(debug_overlay_set_mode_Import, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void send_ui_message_Import();

    public static void send_ui_message(UTF8String message)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // UTF8String arguments use the Push overload without ref, unlike the value types
            // elsewhere in this class.
            stack.Push(message);
            stack.Call(send_ui_message_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void control_move_to_direction_Import();

    public static void control_move_to_direction(Vector3 dir)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // dir is pushed unchanged: nothing here normalises or checks it, so a zero vector
            // reaches the import as given.
            stack.Push(ref dir);
            stack.Call(control_move_to_direction_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void control_stop_move_to_direction_Import();

    public static void control_stop_move_to_direction()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Call(control_stop_move_to_direction_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void load_client_scene_Import();

    public static bool load_client_scene(
        UTF8String sceneName,
        UTF8String templateSceneName,
        bool randomMap,
        bool asyncLoadingBlock)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // Push order must match the import's parameter order. Swapping the two trailing bools
            // would still compile and would silently exchange randomMap and asyncLoadingBlock.
            stack.Push(sceneName);
            stack.Push(templateSceneName);
            stack.Push(ref randomMap);
            stack.Push(ref asyncLoadingBlock);
            stack.Call(load_client_scene_Import, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void load_map_to_cache_Import();

    public static void load_map_to_cache(
        UTF8String sceneName,
        bool cacheShadowMap,
        bool randomMap,
        bool asyncLoadingBlock)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // Same trailing flags as load_client_scene, here after cacheShadowMap instead of a
            // template name; this import returns nothing, so nothing is popped.
            stack.Push(sceneName);
            stack.Push(ref cacheShadowMap);
            stack.Push(ref randomMap);
            stack.Push(ref asyncLoadingBlock);
            stack.Call(load_map_to_cache_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void set_cache_map_async_loading_mode_Import();

    public static void set_cache_map_async_loading_mode(
        UTF8String sceneName,
        int asyncLoadingMode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(sceneName);
            // The mode is pushed as a plain int with no validation, after the scene name.
            stack.Push(ref asyncLoadingMode);
            stack.Call(set_cache_map_async_loading_mode_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void purge_map_from_cache_Import();

    public static void purge_map_from_cache(UTF8String sceneName)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // Only the scene name is pushed; the import returns nothing to read back.
            stack.Push(sceneName);
            stack.Call(purge_map_from_cache_Import, oldTop);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void get_ground_z_Import();

    public static float get_ground_z(ScenePoint point)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // The ScenePoint goes on as one value through Push(ref ...), like the vector
            // arguments.
            stack.Push(ref point);
            stack.Call(get_ground_z_Import, oldTop);
            float retVal_0 = 0;
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void get_collision_flag_Import();

    /// <summary>
    /// Callers that omit checkBuilding still push a bool (false), so the frame holds the same two
    /// values either way.
    /// </summary>
    public static uint get_collision_flag(ScenePoint point, bool checkBuilding = false)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref point);
            stack.Push(ref checkBuilding);
            stack.Call(get_collision_flag_Import, oldTop);
            uint retVal_0 = 0;
            // The collision flag comes back as a uint, returned without interpretation.
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void get_game_attribute_Import();

    [return: WasmCppReturn(CppReturnKind.Ptr)]
    public static (UTF8String, bool) get_game_attribute(UTF8String key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(key);
            stack.Call(get_game_attribute_Import, oldTop);
            // The bool is popped before the string, so reading runs from the last result to the
            // first. For example, the string result ends up as Item1 and the bool as Item2, even
            // though the bool is read first.
            bool retVal_1 = false;
            stack.Pop(out retVal_1, oldTop);
            // The string is initialised to a new UTF8String only so it is assigned before Pop
            // fills it.
            UTF8String retVal_0 = new UTF8String();
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void world_to_screen_Import();

    public static (bool, Vector2) world_to_screen(Vector3 worldPos)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref worldPos);
            stack.Call(world_to_screen_Import, oldTop);
            Vector2 retVal_1 = new Vector2();
            // The Vector2 is popped first and the bool last, then the two are returned in declared
            // order with the bool first.
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void screen_to_landscape_Import();

    public static (bool, Vector3, Vector3) screen_to_landscape(Vector2 screenPos)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref screenPos);
            stack.Call(screen_to_landscape_Import, oldTop);
            // Both Vector3 results share a type, so reading them in the wrong order would not
            // fail: it would just return them swapped. Hence retVal_2 is popped, then retVal_1,
            // then the bool.
            Vector3 retVal_2 = new Vector3();
            stack.Pop(out retVal_2, oldTop);
            Vector3 retVal_1 = new Vector3();
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1, retVal_2);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void screen_to_xy_Import();

    public static (bool, Vector3) screen_to_xy(Vector2 screenPos, float z)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref screenPos);
            // z is pushed after screenPos, matching the parameter order.
            stack.Push(ref z);
            stack.Call(screen_to_xy_Import, oldTop);
            Vector3 retVal_1 = new Vector3();
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void screen_to_yz_Import();

    public static (bool, Vector3) screen_to_yz(Vector2 screenPos, float x)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref screenPos);
            // Same layout as screen_to_xy, with x as the fixed coordinate instead of z.
            stack.Push(ref x);
            stack.Call(screen_to_yz_Import, oldTop);
            Vector3 retVal_1 = new Vector3();
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void screen_to_xz_Import();

    public static (bool, Vector3) screen_to_xz(Vector2 screenPos, float y)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref screenPos);
            // Same layout again, with y as the fixed coordinate.
            stack.Push(ref y);
            stack.Call(screen_to_xz_Import, oldTop);
            Vector3 retVal_1 = new Vector3();
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1);
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void game_is_editor_debug_Import();

    public static bool game_is_editor_debug()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            // No arguments; the single bool result is popped right after the call.
            stack.Call(game_is_editor_debug_Import, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return retVal_0;
        }
        finally
        {
            stack.Top = oldTop;
        }
    }

    /// <summary>
    /// The enum is private, so only code inside this class can refer to it.
    /// </summary>
    private enum RayQueryLevel
    {
        RAY_AABB = 0,
        RAY_OBB = 1,
        RAY_TRIANGLE = 2,
        RAY_TRIANGLE_UV = 3,
        RAY_CYLINDER_SIMPLE = 4
    };
    
    [DllImport("BELRAVELImportGame"),
     WasmImportLinkage]
    private static extern void raycast_Import();

    public static (bool, Vector3, Vector3) raycast(
        Vector3 origin,
        Vector3 direction,
        float rayLength,
        int queryLevel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var oldTop = stack.Top;
        try
        {
            stack.Push(ref origin);
            stack.Push(ref direction);
            stack.Push(ref rayLength);
            // queryLevel is a plain int, so any value, including ones outside 0 to 4, is pushed
            // unchanged after origin, direction and rayLength.
            stack.Push(ref queryLevel);
            stack.Call(raycast_Import, oldTop);
            Vector3 retVal_2 = new Vector3();
            // Results are read last-first as in screen_to_landscape: the second Vector3, then the
            // first, then the bool.
            stack.Pop(out retVal_2, oldTop);
            Vector3 retVal_1 = new Vector3();
            stack.Pop(out retVal_1, oldTop);
            bool retVal_0 = false;
            stack.Pop(out retVal_0, oldTop);
            return (retVal_0, retVal_1, retVal_2);
        }
        finally
        {
            // The reset also drops any values left above oldTop after the three pops, so the next
            // wrapper starts from the same Top this one saw.
            stack.Top = oldTop;
        }
    }
}
