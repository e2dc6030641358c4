/*
 * Wraps two native collision-shape entry points so managed code reaches them through a shared
 * unmanaged memory stack instead of marshalled parameters. Each public method saves the stack's
 * Top, pushes its arguments in declaration order and calls a parameterless extern import with that
 * saved mark. It then reads any result back from the same mark and restores Top in a finally
 * block, so the stack is rewound even when the call or the read throws.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportCollisionShape")]
internal class BELRAVELImportCollisionShape
{
    /// <summary>
    /// Return the world-space bounding box of the collision shape.
    /// </summary>
    public static BoundingBox collision_shape_get_world_bounding_box(NativePtr collision_shape)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack memory = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref collision_shape);
            memory.Call(collision_shape_get_world_bounding_box_Import, top);
            BoundingBox return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportCollisionShape", EntryPoint = "collision_shape_get_world_bounding_box_Import")]
    [WasmImportLinkage]
    private extern static void collision_shape_get_world_bounding_box_Import();

    /// <summary>
    /// Set as a heightmap terrain.
    /// </summary>
    public static void collision_shape_set_heightfield(NativePtr collision_shape, int size_x, int size_y, Vector3 spacing, Vector3 position, Quaternion rotation, float[] heights)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack memory = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref collision_shape);
            memory.Push(ref size_x);
            memory.Push(ref size_y);
            memory.Push(ref spacing);
            memory.Push(ref position);
            memory.Push(ref rotation);
            // The heights array goes through the by-value Push overload, unlike the ref pushes of
            // the fixed-size values before it. The push order must stay in step with what the
            // native import reads.
            memory.Push(heights);
            memory.Call(collision_shape_set_heightfield_Import, top);
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportCollisionShape", EntryPoint = "collision_shape_set_heightfield_Import")]
    [WasmImportLinkage]
    private extern static void collision_shape_set_heightfield_Import();
}
