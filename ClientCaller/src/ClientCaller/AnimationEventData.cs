/*
 * Reports one AnimationEventType for one animation handle on one actor, mirroring
 * AnimationEventDataWasm.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmImportType(CppType = "AnimationEventDataWasm")]
    internal struct AnimationEventData
    {
        public int actorId;
        public uint animHandle;
        public AnimationEventType eventType;
    }
}
