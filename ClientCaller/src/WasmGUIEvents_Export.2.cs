/*
 * Exposes native-callable entry points for GUI control events and passes them to
 * ClientCaller.WasmGUIEvents. Like the game event callbacks, each one takes no parameters and pops
 * its arguments from the shared stack at stack.Start. The pops run in reverse of the handler's
 * parameter order, then the handler is called, and any exception is logged at level 4 and kept
 * from leaving the callback. Every handler here takes a long controlPtr as its first parameter, so
 * it is always the last value popped.
 */
#pragma warning disable CS8618 // Non-nullable field must contain a value.
#pragma warning disable CS8619 // Nullability of reference types in value of type ... doesn't match target type ....
#pragma warning disable CA2021 // Do not call Enumerable.Cast<T> or Enumerable.OfType<T> with incompatible types

using System;
using System.Runtime.InteropServices;
using System.Numerics;
using EngineInterface;
using EngineCommon;
using ClientCaller;
using BELRAVEL.Extension;
/// <summary>
/// Holds only static callbacks, and no state is kept between calls.
/// </summary>
public class WasmGUIEvents_Export
{
    #region 公开回调
   
    /// <summary>
    /// The name must match the symbol the engine imports. The BELRAVEL_GUI_ prefix separates these from
    /// the game events.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_click_export")]
    public static void BELRAVEL_GUI_on_click_export()
    {
        // Uses the same stack singleton as the game event callbacks.
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // button defaults to 0. If popping it throws, the log shows button=0 along with
        // controlPtr=0.
        var button = default(int);

        try
        {
            // button is the later parameter, so it is popped first. Swapping this pop with the
            // next would read each value with the wrong type.
            stack.Pop<int>(out button, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            // The handler takes the control value and the button in declared order.
            ClientCaller.WasmGUIEvents.on_click(controlPtr, button);
        }
        catch (Exception ex)
        {
            // controlPtr is logged as a decimal long.
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_click_export(controlPtr={controlPtr}, button={button}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_double_click_export")]
    public static void BELRAVEL_GUI_on_double_click_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // Same two-argument shape as on_click, sent to the double-click handler.
        var button = default(int);

        try
        {
            // button comes off before controlPtr, exactly as in on_click.
            stack.Pop<int>(out button, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_double_click(controlPtr, button);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_double_click_export(controlPtr={controlPtr}, button={button}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_drag_export")]
    public static void BELRAVEL_GUI_on_drag_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // Only the control value is passed for a drag start.
        var controlPtr = default(long);

        try
        {
            // A single long is read and nothing else.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_drag(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_drag_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_drag_move_export")]
    public static void BELRAVEL_GUI_on_drag_move_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var buttons = default(int);
        // Three locals: the control value and two ints.
        var numButtons = default(int);

        try
        {
            // The pops run numButtons, buttons, controlPtr. Because the two ints have the same
            // type, swapping their pops would swap their values without any error.
            stack.Pop<int>(out numButtons, frame);
            stack.Pop<int>(out buttons, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_drag_move(controlPtr, buttons, numButtons);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_drag_move_export(controlPtr={controlPtr}, buttons={buttons}, numButtons={numButtons}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_drop_export")]
    public static void BELRAVEL_GUI_on_drop_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // The source and target are both longs.
        var targetPtr = default(long);

        try
        {
            // targetPtr is popped before controlPtr. Both are longs, so a reversed order would
            // quietly swap source and target instead of failing.
            stack.Pop<long>(out targetPtr, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_drop(controlPtr, targetPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_drop_export(controlPtr={controlPtr}, targetPtr={targetPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_focus_export")]
    public static void BELRAVEL_GUI_on_focus_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The focus events carry only the control value.
        var controlPtr = default(long);

        try
        {
            // One long is read for the focus gain.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_focus(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_focus_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_focus_lose_export")]
    public static void BELRAVEL_GUI_on_focus_lose_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);

        try
        {
            // The same single-long read, here for focus loss.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_focus_lose(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_focus_lose_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_input_export")]
    public static void BELRAVEL_GUI_on_input_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var text = default(EngineCommon.UTF8String);
        // finished is the last parameter and is popped first.
        var finished = default(bool);

        try
        {
            // The order is finished, text, controlPtr. The text in the middle is read through the
            // UTF8String overload.
            stack.Pop<bool>(out finished, frame);
            stack.Pop(out text, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_input(controlPtr, text, finished);
        }
        catch (Exception ex)
        {
            // The input text is logged only by its length.
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_input_export(controlPtr={controlPtr}, text:UTF8String(len={text.Length}), finished={finished}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_key_down_export")]
    public static void BELRAVEL_GUI_on_key_down_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var key = default(int);
        var buttons = default(int);
        var qualifiers = default(int);
        // The repeat flag is held in _repeat, and the log labels it repeat.
        var _repeat = default(bool);

        try
        {
            // There are five pops in reverse order: the repeat flag, qualifiers, buttons, key,
            // then controlPtr. The three ints in the middle share one type, so a misordered pop
            // among them would go unnoticed.
            stack.Pop<bool>(out _repeat, frame);
            stack.Pop<int>(out qualifiers, frame);
            stack.Pop<int>(out buttons, frame);
            stack.Pop<int>(out key, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            // The flag is passed as the handler's last argument, matching the order in which it
            // was popped first.
            ClientCaller.WasmGUIEvents.on_key_down(controlPtr, key, buttons, qualifiers, _repeat);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_key_down_export(controlPtr={controlPtr}, key={key}, buttons={buttons}, qualifiers={qualifiers}, repeat={_repeat}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_key_up_export")]
    public static void BELRAVEL_GUI_on_key_up_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var key = default(int);
        var buttons = default(int);
        // key_up carries the same values as key_down except the repeat flag.
        var qualifiers = default(int);

        try
        {
            // Four pops: qualifiers, buttons, key, controlPtr. Without the bool, qualifiers comes
            // off first here.
            stack.Pop<int>(out qualifiers, frame);
            stack.Pop<int>(out buttons, frame);
            stack.Pop<int>(out key, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_key_up(controlPtr, key, buttons, qualifiers);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_key_up_export(controlPtr={controlPtr}, key={key}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_link_click_export")]
    public static void BELRAVEL_GUI_on_link_click_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var button = default(int);
        // The link id is a UTF8String and is the last handler parameter.
        var linkId = default(EngineCommon.UTF8String);

        try
        {
            // linkId is read first, then button, then controlPtr.
            stack.Pop(out linkId, frame);
            stack.Pop<int>(out button, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_link_click(controlPtr, button, linkId);
        }
        catch (Exception ex)
        {
            // The link id is logged by length, next to the scalar values.
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_link_click_export(controlPtr={controlPtr}, button={button}, linkId:UTF8String(len={linkId.Length})) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_mouse_down_export")]
    public static void BELRAVEL_GUI_on_mouse_down_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // The button press shape is the same as for click events.
        var button = default(int);

        try
        {
            // The button is popped first, then the control value.
            stack.Pop<int>(out button, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_mouse_down(controlPtr, button);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_mouse_down_export(controlPtr={controlPtr}, button={button}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_mouse_enter_export")]
    public static void BELRAVEL_GUI_on_mouse_enter_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);

        try
        {
            // Entering a control passes only the control value.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_mouse_enter(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_mouse_enter_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_mouse_leave_export")]
    public static void BELRAVEL_GUI_on_mouse_leave_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);

        try
        {
            // The leave event reads one long, like mouse enter.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_mouse_leave(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_mouse_leave_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_mouse_up_export")]
    public static void BELRAVEL_GUI_on_mouse_up_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        var button = default(int);

        try
        {
            // Button release uses the same button-then-control pop order as press.
            stack.Pop<int>(out button, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_mouse_up(controlPtr, button);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_mouse_up_export(controlPtr={controlPtr}, button={button}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_nanovg_canvas_render_export")]
    public static void BELRAVEL_GUI_on_nanovg_canvas_render_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The canvas render event carries only the control value.
        var controlPtr = default(long);

        try
        {
            // One long is read before the render handler is called.
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_nanovg_canvas_render(controlPtr);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_nanovg_canvas_render_export(controlPtr={controlPtr}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_scroll_export")]
    public static void BELRAVEL_GUI_on_scroll_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // scroll is a float, the only non-integer GUI argument apart from the text and size
        // values.
        var scroll = default(float);

        try
        {
            // scroll is popped before controlPtr because it is the later parameter.
            stack.Pop<float>(out scroll, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            ClientCaller.WasmGUIEvents.on_scroll(controlPtr, scroll);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_scroll_export(controlPtr={controlPtr}, scroll={scroll}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_GUI_on_size_change_export")]
    public static void BELRAVEL_GUI_on_size_change_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var controlPtr = default(long);
        // size is an IntVector2 struct, defaulted before the try so the log can format it.
        var size = default(ClientCaller.IntVector2);

        try
        {
            // Pop is given the IntVector2 type, so its definition decides how much is read. It
            // comes off before controlPtr.
            stack.Pop<ClientCaller.IntVector2>(out size, frame);
            stack.Pop<long>(out controlPtr, frame);
            
            // Unlike the struct events in the game callbacks, size is passed by value without in.
            ClientCaller.WasmGUIEvents.on_size_change(controlPtr, size);
        }
        catch (Exception ex)
        {
            // size is written through its string formatting, and it shows the default value if its
            // Pop failed.
            BELRAVELImportLog.log(4, $"BELRAVEL_GUI_on_size_change_export(controlPtr={controlPtr}, size={size}) error: {ex}");
        }
    }
    #endregion 公开回调
}


#pragma warning restore CS8618 // Non-nullable field must contain a value.
#pragma warning restore CS8619 // Nullability of reference types in value of type ... doesn't match target type ....
#pragma warning restore CA2021 // Do not call Enumerable.Cast<T> or Enumerable.OfType<T> with incompatible types
