/*
 * Re-raises pointer-capture callbacks as two static events, one for relative movement deltas and
 * one for state changes with a reason code, each skipped when nobody subscribes.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    [WasmExport(Prefix = "BELRAVEL_POINTERCAPTURE")]
    class WasmPointerCaptureEvents
    {
        public static event Action<int, int> OnRelativeMoved;
        public static event Action<int, int> OnStateChanged;
        
        public static void on_relative_moved(int deltaX, int deltaY)
        {
            OnRelativeMoved?.Invoke(deltaX, deltaY);
        }

        public static void on_state_changed(int state, int reason)
        {
            OnStateChanged?.Invoke(state, reason);
        }
    }
}
