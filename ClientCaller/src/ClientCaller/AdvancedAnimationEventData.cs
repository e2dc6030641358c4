/*
 * Carries one advanced animation event for native import, identified by actor, animation runtime
 * id, animation handle and event hash, with the time and step it fired at.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmImportType(CppType = "AdvancedAnimationEventDataWasm")]
    internal struct AdvancedAnimationEventData
    {
        public int actorId;
        public int animRuntimeId;
        public float animTime;
        public int animStep;
        public uint animHandle;
        public uint eventHash;
    }
}
