/*
 * Lists animation event kinds shared with the native ModelActor header, numbered by position from
 * None 0 to Stopped 4.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "AnimationEventType", Include = "#include \"Game/Unit/Actor/ModelActor.h\"")]
    public enum AnimationEventType
    {
        None,
        Suppressed,
        Surfaced,
        Finished,
        Stopped,
    }
}
