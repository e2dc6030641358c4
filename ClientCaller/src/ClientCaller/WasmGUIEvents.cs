/*
 * Relays UI input callbacks from the native client into managed code: each exported method raises
 * one static event with exactly the arguments it received. Controls are identified by a long
 * handle, which subscribers must match against their own controls. Every callback except the wheel
 * callback returns nothing, while the wheel callback returns a bool telling the caller whether
 * some subscriber consumed the event.
 */
using System;
using CodeGenerator;
using EngineCommon;
using LogLevel = ClientCaller.BELRAVELImportLog.LogLevel;

namespace ClientCaller;

/// <summary>
/// Exported to the native client with the BELRAVEL_GUI prefix. Each method forwards one native UI
/// event to its static event and does nothing when no one has subscribed.
/// </summary>
[WasmExport(Prefix = "BELRAVEL_GUI")]
class WasmGUIEvents
{
    /// <summary>
    /// Declared without ? but always raised through ?.Invoke, so an empty subscriber list causes no
    /// error.
    /// </summary>
    public static event Action<long, int> OnPointerClicked;
    public static event Action<long, int, UTF8String>? OnLinkClicked;
    public static event Action<long, int> OnPointerDoubleClicked;
    public static event Action<long> OnPointerEntered;
    public static event Action<long> OnPointerExited;
    public static event Action<long, int> OnPointerPressed;
    public static event Action<long, int> OnPointerReleased;
    public static event Action<long> OnDrag;
    public static event Action<long, long> OnDrop;
    public static event Action<long, int, int> OnDragMove;
    public static event Action<long, UTF8String, bool> OnInputChanged;
    public static event Action<long> OnInputFocus;
    public static event Action<long> OnInputFocusLose;
    public static event Action<long, int, int, int, bool> OnInputKeyDown;
    public static event Action<long, int, int, int> OnInputKeyUp;
    public static event Action<long, float> OnScroll;
    /// <summary>
    /// Returning true marks the wheel event as consumed, and on_pointer_wheel_changed stops at the
    /// first subscriber that does so.
    /// </summary>
    public delegate bool PointerWheelChangedDelegate(long targetId, long originalSourceId, float deltaX,
        float deltaY, float remainingX, float remainingY, float screenX,
        float screenY, int buttons, int qualifiers);
    public static event PointerWheelChangedDelegate? OnPointerWheelChanged;
    public static event Action<long, IntVector2>? OnSizeChange;
    public static event Action<long>? OnNanoVGCanvasRender;

    /// <summary>
    /// ?.Invoke runs every subscriber in order; if one throws, the exception leaves this method and
    /// later subscribers are skipped, unlike the wheel callback, which catches each subscriber's
    /// exception separately.
    /// </summary>
    public static void on_click(long controlPtr, int button)
    {
        OnPointerClicked?.Invoke(controlPtr, button);
    }

    public static void on_link_click(long controlPtr, int button, UTF8String linkId)
    {
        OnLinkClicked?.Invoke(controlPtr, button, linkId);
    }

    public static void on_double_click(long controlPtr, int button)
    {
        OnPointerDoubleClicked?.Invoke(controlPtr, button);
    }

    public static void on_mouse_enter(long controlPtr)
    {
        OnPointerEntered?.Invoke(controlPtr);
    }

    public static void on_mouse_leave(long controlPtr)
    {
        OnPointerExited?.Invoke(controlPtr);
    }

    public static void on_mouse_down(long controlPtr, int button)
    {
        OnPointerPressed?.Invoke(controlPtr, button);
    }

    public static void on_mouse_up(long controlPtr, int button)
    {
        OnPointerReleased?.Invoke(controlPtr, button);
    }

    public static void on_drag(long controlPtr)
    {
        OnDrag?.Invoke(controlPtr);
    }

    public static void on_drop(long controlPtr, long targetPtr)
    {
        OnDrop?.Invoke(controlPtr, targetPtr);
    }

    public static void on_drag_move(long controlPtr, int buttons, int numButtons)
    {
        OnDragMove?.Invoke(controlPtr, buttons, numButtons);
    }

    public static void on_input(long controlPtr, UTF8String text, bool finished)
    {
        OnInputChanged?.Invoke(controlPtr, text, finished);
    }

    public static void on_focus(long controlPtr)
    {
        OnInputFocus?.Invoke(controlPtr);
    }

    public static void on_focus_lose(long controlPtr)
    {
        OnInputFocusLose?.Invoke(controlPtr);
    }

    /// <summary>
    /// The repeat flag is forwarded only on key down; on_key_up receives no such flag.
    /// </summary>
    public static void on_key_down(long controlPtr, int key, int buttons, int qualifiers, bool repeat)
    {
        OnInputKeyDown?.Invoke(controlPtr, key, buttons, qualifiers, repeat);
    }

    public static void on_key_up(long controlPtr, int key, int buttons, int qualifiers)
    {
        OnInputKeyUp?.Invoke(controlPtr, key, buttons, qualifiers);
    }

    public static void on_scroll(long controlPtr, float scroll)
    {
        OnScroll?.Invoke(controlPtr, scroll);
    }

    public static bool on_pointer_wheel_changed(long targetId, long originalSourceId, float deltaX, float deltaY, float remainingX, float remainingY, float screenX, float screenY, int buttons, int qualifiers)
    {
        // With no subscribers, nothing consumed the wheel, so false goes back to the caller.
        if (OnPointerWheelChanged == null)
            return false;
        // Walking the invocation list by hand, instead of invoking the multicast delegate, lets
        // each result be checked and each exception be caught separately; with three subscribers
        // where the second returns true, the third is never called and true is returned.
        var list = OnPointerWheelChanged.GetInvocationList();
        foreach (var item in list)
        {
            try
            {
                if (((PointerWheelChangedDelegate)item).Invoke(targetId, originalSourceId, deltaX, deltaY, remainingX, remainingY, screenX, screenY, buttons, qualifiers))
                    return true;
            }
            catch (Exception e)
            {
                // A throwing subscriber is logged, and the event is then reported as handled, so
                // later subscribers do not run and the caller does not treat the wheel as
                // unconsumed.
                BELRAVELImportLog.log(LogLevel.Error, $"on_pointer_wheel_changed error: {e.ToString()}");
                return true;
            }
        }
        return false; // default false
    }

    public static void on_size_change(long controlPtr, IntVector2 size)
    {
        OnSizeChange?.Invoke(controlPtr, size);
    }
    
    public static void on_nanovg_canvas_render(long controlPtr)
    {
        OnNanoVGCanvasRender?.Invoke(controlPtr);
    }

}
