/*
 * Imports a widget template as a single UTF-8 view of JSON text.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "WidgetTemplateConfigWasm")]
    internal struct WidgetTemplateConfig
    {
        public UTF8StringView json_;
    }
}
