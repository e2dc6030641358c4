/*
 * Imports minimap icon choices for an actor, with separate icons for normal, rotating, enemy,
 * enemy rotating and self rotating display, plus a z-order.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ActorMiniMapDataWasm")]
    internal struct ActorMiniMapData
    {
        public UTF8StringView icon_;
        public UTF8StringView iconRotate_;
        public UTF8StringView iconEnemy_;
        public UTF8StringView iconEnemyRotate_;
        public UTF8StringView iconSelfRotate_;
        public int iconZIndex_;
    }
}
