/*
 * Imports a timed actor event with its start time, duration, argument text, event name and
 * animation name.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ActorEventWasm")]
    internal struct ActorEvent
    {
        public float time_;
        public float duration_;
        public UTF8StringView args_;
        public UTF8StringView name_;
        public UTF8StringView anim_;
    }
}
