/*
 * Wraps the host's scene imports: read the current scene id, show or hide a scene, try the
 * sight-mask render path, and ask that a scene's static mesh colliders be loaded. Each wrapper
 * saves the shared stack top, pushes its arguments in order, calls the import, pops any result
 * with the saved top as floor, and restores the top in finally so a throw leaves the stack
 * unchanged.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace ClientCaller;

[WasmImport(Module = "BELRAVELImportScene")]
internal class BELRAVELImportScene
{
    [DllImport("BELRAVELImportScene", EntryPoint = "get_current_scene_id_Import"), WasmImportLinkage]
    private static extern void get_current_scene_id_Import();
    public static uint get_current_scene_id()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            // No argument is pushed; the uint result is the only thing popped from this frame.
            stack.Call(get_current_scene_id_Import, top);
            stack.Pop(out uint returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportScene", EntryPoint = "scene_set_visible_Import"), WasmImportLinkage]
    private static extern void scene_set_visible_Import();
    public static void scene_set_visible(uint sceneId, bool visible)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            // sceneId goes on first as four bytes, then visible as one byte.
            stack.Push(ref sceneId);
            stack.Push(ref visible);
            stack.Call(scene_set_visible_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportScene", EntryPoint = "scene_try_use_sight_mask_render_path_Import"), WasmImportLinkage]
    private static extern void scene_try_use_sight_mask_render_path_Import();
    public static bool scene_try_use_sight_mask_render_path()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            // No argument is pushed; the host's bool answer is popped as one byte.
            stack.Call(scene_try_use_sight_mask_render_path_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportScene", EntryPoint = "scene_ensure_static_mesh_colliders_Import"), WasmImportLinkage]
    private static extern void scene_ensure_static_mesh_colliders_Import();
    /// <summary>
    /// Returns a SceneColliderLoadResult value.
    /// </summary>
    public static int scene_ensure_static_mesh_colliders(uint sceneId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref sceneId);
            stack.Call(scene_ensure_static_mesh_colliders_Import, top);
            // The int is handed back raw; callers compare it with SceneColliderLoadResult values
            // themselves.
            stack.Pop(out int returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }
}
