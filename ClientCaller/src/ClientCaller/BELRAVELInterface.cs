/*
 * Exposes host-side status bar and camera functions as typed static C# methods. Every wrapper
 * follows one protocol around UnmanagedMemoryStack.Instance: record Top, push the arguments in
 * parameter order, call a parameterless import with that recorded base, pop a return value when
 * there is one, and restore Top in a finally block. The extern imports declare no parameters, so
 * arguments and results travel only through this stack, and the push order must match what the
 * host reads. Status bars are addressed by the uint that create_status_bar_custom_by_templatename
 * returns, and their widgets by an int hash. Camera attributes are the exception: a StructView
 * over the caller's struct is pushed instead of the struct itself.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Numerics;
using BELRAVEL;
using EngineInterface;
using EngineCommon;
using BELRAVEL.Extension;
using CodeGenerator;

namespace ClientCaller;
/// <summary>
/// Groups the status bar imports; the WasmImport module name and each DllImport library name are
/// the same string, so both import paths resolve against one module.
/// </summary>
[WasmImport(Module = "BELRAVELImportStatusBar")]
internal class BELRAVELImportStatusBar
{
    /// <summary>
    /// Each extern takes no arguments and returns nothing; the wrapper below marshals the real
    /// parameters through the memory stack before invoking it.
    /// </summary>
    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_set_lifecycle_event_enabled_Import")]
    [WasmImportLinkage]
    static extern void status_bar_set_lifecycle_event_enabled_Import();
    /// <summary>
    /// Pushes unitId, then enabled, and returns nothing, so no Pop follows the call.
    /// </summary>
    public static void status_bar_set_lifecycle_event_enabled(int unitId, bool enabled)
    {
        var stack = UnmanagedMemoryStack.Instance;
        // The Top before any push marks where this call's frame begins; it is handed to Call and
        // Pop and restored afterwards.
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref unitId);
            stack.Push(ref enabled);
            stack.Call(status_bar_set_lifecycle_event_enabled_Import, baseTop);
        }
        finally
        {
            // Resetting Top discards the pushed arguments and any unread result; because it sits
            // in finally, the stack is rebalanced even when Call or Pop throws, so later wrappers
            // start from a clean base.
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "create_status_bar_custom_by_templatename_Import")]
    [WasmImportLinkage]
    static extern void create_status_bar_custom_by_templatename_Import();
    /// <summary>
    /// The returned uint is the identifier every status_bar_custom_* method below expects; position
    /// is taken by in-reference to avoid copying the vector at the call site.
    /// </summary>
    public static uint create_status_bar_custom_by_templatename(in Vector2 position, in UTF8String templateName)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            // Push takes a ref, and Unsafe.AsRef turns the readonly in-reference into a writable
            // ref to the same location without copying; the host reads it but the wrapper does not
            // write to it.
            stack.Push(ref Unsafe.AsRef(in position));
            // UTF8String uses the by-value Push overload, unlike the scalar and struct arguments,
            // which go by ref.
            stack.Push(templateName);
            stack.Call(create_status_bar_custom_by_templatename_Import, baseTop);
            uint __ret = default;
            // The result is read only after Call returns, using the same baseTop so Pop looks in
            // this call's frame.
            stack.Pop(out __ret, baseTop);
            // The value is captured before the finally block runs, so restoring Top does not
            // affect what the caller receives.
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "remove_status_bar_custom_Import")]
    [WasmImportLinkage]
    static extern void remove_status_bar_custom_Import();
    /// <summary>
    /// Takes the id from create_status_bar_custom_by_templatename; the wrapper does no local check
    /// that the id is still valid.
    /// </summary>
    public static void remove_status_bar_custom(uint statusBarId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Call(remove_status_bar_custom_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_position_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_position_Import();
    /// <summary>
    /// Sets a two-component position; the world-position variant below takes a Vector3 instead, and
    /// both push the id before the vector.
    /// </summary>
    public static void status_bar_custom_set_position(uint statusBarId, in Vector2 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref Unsafe.AsRef(in position));
            stack.Call(status_bar_custom_set_position_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_world_position_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_world_position_Import();
    /// <summary>
    /// Same frame layout as the 2D setter, but the pushed struct is a Vector3, so the host reads
    /// three floats after the id.
    /// </summary>
    public static void status_bar_custom_set_world_position(uint statusBarId, in Vector3 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref Unsafe.AsRef(in position));
            stack.Call(status_bar_custom_set_world_position_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_is_valid_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_is_valid_Import();
    /// <summary>
    /// Only the id is pushed, and the host's answer comes back as a bool popped from the frame.
    /// </summary>
    public static bool status_bar_custom_is_valid(uint statusBarId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Call(status_bar_custom_is_valid_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_get_widget_count_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_get_widget_count_Import();
    /// <summary>
    /// Pairs with status_bar_custom_get_widget_hash_by_index to enumerate a bar's widgets; the host
    /// decides which index values are accepted.
    /// </summary>
    public static int status_bar_custom_get_widget_count(uint statusBarId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Call(status_bar_custom_get_widget_count_Import, baseTop);
            int __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_get_widget_hash_by_index_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_get_widget_hash_by_index_Import();
    /// <summary>
    /// Pushes the bar id, then the index; the int result is a widget hash of the kind the setters
    /// below take.
    /// </summary>
    public static int status_bar_custom_get_widget_hash_by_index(uint statusBarId, int index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref index);
            stack.Call(status_bar_custom_get_widget_hash_by_index_Import, baseTop);
            int __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_has_widget_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_has_widget_Import();
    /// <summary>
    /// Pushes the bar id and then the widget hash and pops the host's bool.
    /// </summary>
    public static bool status_bar_custom_has_widget(uint statusBarId, int widgetHash)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Call(status_bar_custom_has_widget_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_visible_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_visible_Import();
    /// <summary>
    /// This and each setter below push the id, then the hash, then the value, and return the host's
    /// bool rather than throwing.
    /// </summary>
    public static bool status_bar_custom_set_widget_visible(uint statusBarId, int widgetHash, bool visible)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(ref visible);
            stack.Call(status_bar_custom_set_widget_visible_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_color_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_color_Import();
    /// <summary>
    /// Color is a struct taken by in-reference and pushed through Unsafe.AsRef like the vectors,
    /// with no conversion in this wrapper.
    /// </summary>
    public static bool status_bar_custom_set_widget_color(uint statusBarId, int widgetHash, in Color color)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(ref Unsafe.AsRef(in color));
            stack.Call(status_bar_custom_set_widget_color_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_text_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_text_Import();
    /// <summary>
    /// Unlike the struct arguments, text is passed by value and pushed with the UTF8String
    /// overload.
    /// </summary>
    public static bool status_bar_custom_set_widget_text(uint statusBarId, int widgetHash, UTF8String text)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(text);
            stack.Call(status_bar_custom_set_widget_text_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_image_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_image_Import();
    /// <summary>
    /// Same frame layout as the text setter; image is pushed as a UTF8String after the id and hash.
    /// </summary>
    public static bool status_bar_custom_set_widget_image(uint statusBarId, int widgetHash, UTF8String image)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(image);
            stack.Call(status_bar_custom_set_widget_image_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_percentage_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_percentage_Import();
    /// <summary>
    /// The float is forwarded unchanged; no range check or clamping happens on this side.
    /// </summary>
    public static bool status_bar_custom_set_widget_percentage(uint statusBarId, int widgetHash, float percentage)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(ref percentage);
            stack.Call(status_bar_custom_set_widget_percentage_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportStatusBar", EntryPoint = "status_bar_custom_set_widget_skin_index_Import")]
    [WasmImportLinkage]
    static extern void status_bar_custom_set_widget_skin_index_Import();
    /// <summary>
    /// skinIndex is pushed as an int after the hash; no local bounds check is made.
    /// </summary>
    public static bool status_bar_custom_set_widget_skin_index(uint statusBarId, int widgetHash, int skinIndex)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref statusBarId);
            stack.Push(ref widgetHash);
            stack.Push(ref skinIndex);
            stack.Call(status_bar_custom_set_widget_skin_index_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }
}

/// <summary>
/// Groups the camera imports under their own module name, using the same stack protocol as the
/// status bar class.
/// </summary>
[WasmImport(Module = "BELRAVELImportCamera")]
internal class BELRAVELImportCamera
{
    [DllImport("BELRAVELImportCamera", EntryPoint = "switch_camera_Import")]
    [WasmImportLinkage]
    static extern void switch_camera_Import();
    /// <summary>
    /// Pushes cameraLink first and time second.
    /// </summary>
    public static void switch_camera(UTF8String cameraLink, float time)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(cameraLink);
            stack.Push(ref time);
            stack.Call(switch_camera_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_get_link_Import")]
    [WasmImportLinkage]
    static extern void camera_get_link_Import();
    /// <summary>
    /// With no arguments pushed, Call receives a base equal to the current Top, so the frame holds
    /// only the string the host returns.
    /// </summary>
    public static UTF8String camera_get_link()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_get_link_Import, baseTop);
            UTF8String __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_shake_Import")]
    [WasmImportLinkage]
    static extern void camera_shake_Import();
    /// <summary>
    /// Pushes four values in the order type, frequency, amplitude, time; reordering these
    /// parameters would change what the host reads.
    /// </summary>
    public static void camera_shake(UTF8String type, float frequency, float amplitude, float time)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(type);
            stack.Push(ref frequency);
            stack.Push(ref amplitude);
            stack.Push(ref time);
            stack.Call(camera_shake_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_set_move_param_Import")]
    [WasmImportLinkage]
    static extern void camera_set_move_param_Import();
    /// <summary>
    /// The whole CameraMoveParam struct is pushed by reference; camera_get_move_param returns the
    /// same struct type by value.
    /// </summary>
    public static void camera_set_move_param(in CameraMoveParam param)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref Unsafe.AsRef(in param));
            stack.Call(camera_set_move_param_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_get_move_param_Import")]
    [WasmImportLinkage]
    static extern void camera_get_move_param_Import();
    /// <summary>
    /// The struct result is popped as a single value, so its layout must match what the host
    /// writes.
    /// </summary>
    public static CameraMoveParam camera_get_move_param()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_get_move_param_Import, baseTop);
            CameraMoveParam __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_focus_Import")]
    [WasmImportLinkage]
    static extern void camera_focus_Import();
    /// <summary>
    /// Pushes only the unit id; camera_get_tracing_unit returns an int of the same kind.
    /// </summary>
    public static void camera_focus(int unitId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref unitId);
            stack.Call(camera_focus_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_get_tracing_unit_Import")]
    [WasmImportLinkage]
    static extern void camera_get_tracing_unit_Import();
    public static int camera_get_tracing_unit()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_get_tracing_unit_Import, baseTop);
            int __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_is_locked_Import")]
    [WasmImportLinkage]
    static extern void camera_is_locked_Import();
    /// <summary>
    /// Reads the state that camera_lock and camera_unlock change; neither of those methods returns
    /// a result.
    /// </summary>
    public static bool camera_is_locked()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_is_locked_Import, baseTop);
            bool __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_lock_Import")]
    [WasmImportLinkage]
    static extern void camera_lock_Import();
    public static void camera_lock()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_lock_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_unlock_Import")]
    [WasmImportLinkage]
    static extern void camera_unlock_Import();
    public static void camera_unlock()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_unlock_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_get_area_Import")]
    [WasmImportLinkage]
    static extern void camera_get_area_Import();
    /// <summary>
    /// Rect comes back by value through Pop, like the other struct results.
    /// </summary>
    public static Rect camera_get_area()
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Call(camera_get_area_Import, baseTop);
            Rect __ret = default;
            stack.Pop(out __ret, baseTop);
            return __ret;
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_rotate_around_point_Import")]
    [WasmImportLinkage]
    static extern void camera_rotate_around_point_Import();
    /// <summary>
    /// Pushes the Vector3 point first, then speed and time.
    /// </summary>
    public static void camera_rotate_around_point(in Vector3 point, float speed, float time)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref Unsafe.AsRef(in point));
            stack.Push(ref speed);
            stack.Push(ref time);
            stack.Call(camera_rotate_around_point_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_set_attribute_internal_Import")]
    [WasmImportLinkage]
    static extern void camera_set_attribute_internal_Import();
    /// <summary>
    /// Private: the StructView itself is pushed, not the struct, so the host receives the view
    /// rather than a copy of the parameters.
    /// </summary>
    private static void camera_set_attribute_internal(StructView<CameraAttributeParam> paramView)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref paramView);
            stack.Call(camera_set_attribute_internal_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    [DllImport("BELRAVELImportCamera", EntryPoint = "camera_get_attribute_internal_Import")]
    [WasmImportLinkage]
    static extern void camera_get_attribute_internal_Import();
    /// <summary>
    /// Nothing is popped after the call, so any output can only reach the caller through the struct
    /// the pushed view refers to.
    /// </summary>
    private static void camera_get_attribute_internal(StructView<CameraAttributeParam> paramView)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int baseTop = stack.Top;

        try
        {
            stack.Push(ref paramView);
            stack.Call(camera_get_attribute_internal_Import, baseTop);
        }
        finally
        {
            stack.Top = baseTop;
        }
    }

    /// <summary>
    /// Public entry point that wraps the caller's struct in a StructView, with null as the second
    /// constructor argument, and forwards it to the private import.
    /// </summary>
    [WasmMethodIgnore]
    public static void camera_set_attribute(in CameraAttributeParam param)
    {
        // AsRef turns the in-reference into the ref the StructView constructor needs; the view
        // points at the caller's struct for the duration of the call.
        camera_set_attribute_internal(new StructView<CameraAttributeParam>(ref Unsafe.AsRef(in param), null));
    }

    [WasmMethodIgnore]
    public static void camera_get_attribute(ref CameraAttributeParam param)
    {
        // param is a ref rather than an in parameter, so whatever is written through the view
        // lands in the caller's variable.
        camera_get_attribute_internal(new StructView<CameraAttributeParam>(ref param, null));
    }
}
