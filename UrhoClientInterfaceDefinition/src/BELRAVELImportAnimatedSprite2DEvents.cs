/*
 * Relays an animation-state callback from native code into managed subscribers. The exported entry
 * point takes no parameters; it reads the sprite handle, event type and two raw pointers from the
 * shared UnmanagedMemoryStack, relative to its current Start. It then raises a static event
 * through AnimationState_Listener.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System;
using System.Runtime.InteropServices;
using UrhoClientInterfaceDefinition;

public class WasmAnimatedSprite2DEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVELImportAnimatedSprite2D_AnimationState_Listener_export")]
    public static void BELRAVELImportAnimatedSprite2D_AnimationState_Listener_export()
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackStart = stack.Start;
        NativePtr animatedSprite = default;
        int eventType = 0;
        long trackEntryPtr = 0;
        long eventPtr = 0;

        try
        {
            // Values are popped in reverse parameter order, last argument first, so the native
            // side must push them in forward order; reordering either side silently swaps values.
            stack.Pop(out eventPtr, stackStart);
            stack.Pop(out trackEntryPtr, stackStart);
            stack.Pop(out eventType, stackStart);
            stack.Pop(out animatedSprite, stackStart);

            //actual call
            WasmAnimatedSprite2DEvents.AnimationState_Listener(animatedSprite, eventType, trackEntryPtr, eventPtr); 
        }
        catch (Exception e)
        {
            // The exception is logged rather than rethrown because it cannot propagate out of an
            // UnmanagedCallersOnly method to the native caller.
            BELRAVELImportLog.log(4,$"BELRAVELImportAnimatedSprite2D_AnimationState_Listener_export(animatedSprite={(animatedSprite)}, eventType={eventType}, trackEntryPtr={trackEntryPtr}, eventPtr={eventPtr}) error: {e}");
        }
    }
}

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVELImportAnimatedSprite2D")]
    internal class WasmAnimatedSprite2DEvents
    {
        public static event Action<NativePtr, int, long, long> OnAnimationStateEvent;
        public static void AnimationState_Listener(NativePtr animatedSprite, int eventType, long trackEntryPtr, long eventPtr)
        {
            // With no subscribers the callback is silently dropped.
            OnAnimationStateEvent?.Invoke(animatedSprite, eventType, trackEntryPtr, eventPtr);
        }
    }
}
