/*
 * Wraps a parameterless native mesh-creation import by pushing its arguments onto a shared
 * unmanaged memory stack, calling the import with the frame start and popping the returned
 * pointer.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportMesh")]
internal class BELRAVELImportMesh
{
    /// <summary>
    /// The import takes no parameters, so its inputs and its result travel through the shared stack
    /// frame.
    /// </summary>
    [DllImport("BELRAVELImportMesh", EntryPoint = "create_custom_mesh_Import")]
    [WasmImportLinkage]
    private static extern void create_custom_mesh_Import();


    public static NativePtr create_custom_mesh(
        ArrayView<Vector3> positions,
        ArrayView<uint> indices,
        ArrayView<Vector3> normals,
        ArrayView<uint> colors,
        ArrayView<Vector2> tex_coords,
        ArrayView<Vector2> tex_coords2,
        ArrayView<Vector4> tangents,
        uint primitive_type,
        uint flags)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        // The saved top marks where this call's frame begins and is passed to Call and Pop.
        var top = stack.Top;
        try
        {
            // The push order sets the argument layout that the import reads from the frame.
            stack.Push(ref positions);
            stack.Push(ref indices);
            stack.Push(ref normals);
            stack.Push(ref colors);
            stack.Push(ref tex_coords);
            stack.Push(ref tex_coords2);
            stack.Push(ref tangents);
            stack.Push(ref primitive_type);
            stack.Push(ref flags);

            stack.Call(create_custom_mesh_Import, top);
            // The mesh pointer is read relative to the saved frame start.
            stack.Pop(out NativePtr mesh_id, top);
            return mesh_id;
        }
        finally
        {
            // Resetting in finally discards the frame even when the call or the pop throws.
            stack.Top = top;
        }
    }
}
