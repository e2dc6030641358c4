/*
 * Reads the map width and height from a TileMapInfo2D value, such as the one TileMap2D_GetInfo
 * returns. Each wrapper pushes the whole struct onto the UnmanagedMemoryStack, calls a
 * parameterless import, pops a float and restores the saved top in finally.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using static BELRAVEL.Extension.UnmanagedMemoryStack;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportTileMapInfo2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMapDefs2D.h>\r\n" +
                               "using namespace Urho3D;"
    )]
    class BELRAVELImportTileMapInfo2D
    {
        [DllImport("BELRAVELImportTileMapInfo2D")]
        [WasmImportLinkage]
        private static extern void TileMapInfo2D_GetMapHeight_Import();
        [DllImport("BELRAVELImportTileMapInfo2D")]
        [WasmImportLinkage]
        private static extern void TileMapInfo2D_GetMapWidth_Import();

        /// <summary>
        /// The struct is pushed by value rather than as a pointer, so the stack holds a full copy
        /// of the info. The CppBind expression calls GetMapWidth on that first argument.
        /// </summary>
        [CppBind(Expression = "$0.GetMapWidth()")]
        public static float TileMapInfo2D_GetMapWidth(TileMapInfo2D info)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<TileMapInfo2D>(ref info);
                Instance.Call(TileMapInfo2D_GetMapWidth_Import, top);
                Instance.Pop<float>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// Same layout as the width query, but with GetMapHeight called on the argument instead.
        /// </summary>
        [CppBind(Expression = "$0.GetMapHeight()")]
        public static float TileMapInfo2D_GetMapHeight(TileMapInfo2D info)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<TileMapInfo2D>(ref info);
                Instance.Call(TileMapInfo2D_GetMapHeight_Import, top);
                Instance.Pop<float>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }
    }
}
