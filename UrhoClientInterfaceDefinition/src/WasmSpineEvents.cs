/*
 * Forwards animation state listener callbacks to one static event; the track entry and event
 * pointers arrive as raw long values, not as NativePtr.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVELImportSpine")]
    class WasmSpineEvents
    {
        public static event Action<EngineCommon.NativePtr, int, long, long> OnAnimationStateEvent;

        public static void AnimationState_Listener(EngineCommon.NativePtr animationState, int eventType, long trackEntryPtr, long eventPtr)
        {
            OnAnimationStateEvent?.Invoke(animationState, eventType, trackEntryPtr, eventPtr);
        }
    }
}
