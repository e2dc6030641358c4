/*
 * Wraps the host's rise-letter imports: create one from a template, remove or validate it,
 * enumerate its widgets by hash, place it by a 2D or 3D position or attach it to an actor, and
 * change a widget's visibility, color, text, image, percentage or skin index. Every wrapper
 * follows the same frame pattern on the shared unmanaged stack: save Top, push arguments in
 * parameter order, call the import, pop any result with the saved top as floor, and write Top back
 * in finally. The uint returned by create is the handle that the other methods take as id.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller;

/// <summary>
/// Floating texts (rise letters), addressed by the uint id the host hands out.
/// </summary>
[WasmImport(Module = "BELRAVELImportRiseLetter")]
internal class BELRAVELImportRiseLetter
{
    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "create_riseletter_by_templatename_Import"), WasmImportLinkage]
    private static extern void create_riseletter_by_templatename_Import();
    /// <summary>
    /// Creates a floating text from the template named by link; 0 means it failed.
    /// </summary>
    public static uint create_riseletter_by_templatename(int actorId, in Vector2 position, UTF8String text, UTF8String link, in Color color, uint flags)
    {
        var stack = UnmanagedMemoryStack.Instance;
        // Saved before any push; it marks the frame start for the result pop and is restored in
        // finally, so a failed push or call leaves the stack as it was.
        var top = stack.Top;
        try
        {
            // Arguments go on in parameter order; reordering these pushes changes the bytes the
            // import finds, not just their names.
            stack.Push(ref actorId);
            // The in modifier hands Push a read-only reference to the caller's Vector2 instead of
            // a copy of it.
            stack.Push(in position);
            stack.Push(text);
            stack.Push(link);
            stack.Push(in color);
            stack.Push(ref flags);
            stack.Call(create_riseletter_by_templatename_Import, top);
            // Pop refuses to go below top, so only bytes inside this call's frame are read; with
            // fewer than four there it throws underflow.
            stack.Pop(out uint returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "remove_riseletter_Import"), WasmImportLinkage]
    private static extern void remove_riseletter_Import();
    /// <summary>
    /// Nothing is popped; the finally alone drops the pushed id.
    /// </summary>
    public static void remove_riseletter(uint id)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Call(remove_riseletter_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_is_valid_Import"), WasmImportLinkage]
    private static extern void riseletter_is_valid_Import();
    /// <summary>
    /// The bool result is one byte on the stack, popped under the same floor rule.
    /// </summary>
    public static bool riseletter_is_valid(uint id)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Call(riseletter_is_valid_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_get_widget_count_Import"), WasmImportLinkage]
    private static extern void riseletter_get_widget_count_Import();
    /// <summary>
    /// The count is returned as the host gives it; no check is made here.
    /// </summary>
    public static int riseletter_get_widget_count(uint id)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Call(riseletter_get_widget_count_Import, top);
            stack.Pop(out int returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_get_widget_hash_by_index_Import"), WasmImportLinkage]
    private static extern void riseletter_get_widget_hash_by_index_Import();
    /// <summary>
    /// The wrapper does not compare index with riseletter_get_widget_count; any int, negative
    /// included, is passed to the host as is.
    /// </summary>
    public static int riseletter_get_widget_hash_by_index(uint id, int index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref index);
            stack.Call(riseletter_get_widget_hash_by_index_Import, top);
            stack.Pop(out int returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_has_widget_Import"), WasmImportLinkage]
    private static extern void riseletter_has_widget_Import();
    /// <summary>
    /// Pushes id then widgetHash, both four bytes, and pops a one-byte bool.
    /// </summary>
    public static bool riseletter_has_widget(uint id, int widgetHash)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            stack.Call(riseletter_has_widget_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_position_Import"), WasmImportLinkage]
    private static extern void riseletter_set_position_Import();
    /// <summary>
    /// Two-component position here, against the Vector3 of riseletter_set_world_position; both push
    /// the id first and the position second.
    /// </summary>
    public static void riseletter_set_position(uint id, in Vector2 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(in position);
            stack.Call(riseletter_set_position_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_world_position_Import"), WasmImportLinkage]
    private static extern void riseletter_set_world_position_Import();
    /// <summary>
    /// Same shape as riseletter_set_position, but the pushed struct is the Vector3 passed by in.
    /// </summary>
    public static void riseletter_set_world_position(uint id, in Vector3 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(in position);
            stack.Call(riseletter_set_world_position_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_unit_Import"), WasmImportLinkage]
    private static extern void riseletter_set_unit_Import();
    /// <summary>
    /// Takes an actor id of the same int type that create_riseletter_by_templatename takes.
    /// </summary>
    public static void riseletter_set_unit(uint id, int actorId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref actorId);
            stack.Call(riseletter_set_unit_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_visible_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_visible_Import();
    /// <summary>
    /// The widget setters share one shape: id, widget hash, then the new value, with the host's
    /// bool popped as the result.
    /// </summary>
    public static bool riseletter_set_widget_visible(uint id, int widgetHash, bool visible)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            stack.Push(ref visible);
            stack.Call(riseletter_set_widget_visible_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_color_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_color_Import();
    public static bool riseletter_set_widget_color(uint id, int widgetHash, in Color color)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            // color is passed by in, like position, so the caller's struct is not copied into the
            // call.
            stack.Push(in color);
            stack.Call(riseletter_set_widget_color_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_text_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_text_Import();
    public static bool riseletter_set_widget_text(uint id, int widgetHash, UTF8String text)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            // text is a UTF8String, pushed by its own Push overload after the two ints.
            stack.Push(text);
            stack.Call(riseletter_set_widget_text_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_image_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_image_Import();
    public static bool riseletter_set_widget_image(uint id, int widgetHash, UTF8String image)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            // image is a UTF8String as well, pushed after id and widgetHash.
            stack.Push(image);
            stack.Call(riseletter_set_widget_image_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_percentage_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_percentage_Import();
    public static bool riseletter_set_widget_percentage(uint id, int widgetHash, float percentage)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            // The float takes four bytes, pushed by reference like the ints.
            stack.Push(ref percentage);
            stack.Call(riseletter_set_widget_percentage_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRiseLetter", EntryPoint = "riseletter_set_widget_skin_index_Import"), WasmImportLinkage]
    private static extern void riseletter_set_widget_skin_index_Import();
    public static bool riseletter_set_widget_skin_index(uint id, int widgetHash, int skinIndex)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref id);
            stack.Push(ref widgetHash);
            // skinIndex goes on last, after id and widgetHash; no range check is made here.
            stack.Push(ref skinIndex);
            stack.Call(riseletter_set_widget_skin_index_Import, top);
            stack.Pop(out bool returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }
}
