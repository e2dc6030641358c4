/*
 * Lets managed code ask whether a native PropertySet2D has a named property and read its value,
 * both through the shared UnmanagedMemoryStack. Each wrapper records the stack top and pushes the
 * set pointer and then the name. It then invokes a parameterless import, pops the typed result
 * against the saved top, and restores the top in finally. The CppAutoBind include gives the native
 * binding the Urho3D tile map definitions.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using static BELRAVEL.Extension.UnmanagedMemoryStack;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportPropertySet2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMapDefs2D.h>\r\n" +
                               "using namespace Urho3D;"
    )]
    class BELRAVELImportPropertySet2D
    {
        [DllImport("BELRAVELImportPropertySet2D")]
        [WasmImportLinkage]
        private static extern void PropertySet2D_GetProperty_Import();
        [DllImport("BELRAVELImportPropertySet2D")]
        [WasmImportLinkage]
        private static extern void PropertySet2D_HasProperty_Import();

        public static bool PropertySet2D_HasProperty(NativePtr propertySet, UTF8String name)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref propertySet);
                Instance.Push(name);
                Instance.Call(PropertySet2D_HasProperty_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                // Restoring top in finally drops the pushed arguments and result even when Call or
                // Pop throws, so the shared stack does not grow across calls.
                Instance.Top = top;
            }
        }

        public static UTF8String PropertySet2D_GetProperty(NativePtr propertySet, UTF8String name)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref propertySet);
                Instance.Push(name);
                Instance.Call(PropertySet2D_GetProperty_Import, top);
                Instance.Pop(out UTF8String __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }
    }
}
