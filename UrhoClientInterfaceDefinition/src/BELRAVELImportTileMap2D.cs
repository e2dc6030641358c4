/*
 * Wraps a native Urho3D TileMap2D, passed as a pointer, for managed callers. The wrappers attach
 * and read its TMX file, read its map info and layers, convert between tile indices and world
 * positions, and draw debug geometry. Each method saves the UnmanagedMemoryStack top, pushes the
 * map pointer and then its arguments in parameter order, and invokes a parameterless import. It
 * then pops any result against the saved top and resets the top in finally. The CppBind
 * expressions on the two position queries give the native call shape, because that C++ method
 * reports through reference parameters.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using static BELRAVEL.Extension.UnmanagedMemoryStack;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportTileMap2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMap2D.h>\r\n" +
                               "#include <Urho3D/Urho2D/TmxFile2D.h>\r\n" +
                               "using namespace Urho3D;"
    )]
    class BELRAVELImportTileMap2D
    {
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_DrawDebugGeometry_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_GetInfo_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_GetLayer_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_GetNumLayers_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_GetTmxFile_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_IsPositionInMap_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_PositionToTileIndex_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_SetTmxFile_Import();
        [DllImport("BELRAVELImportTileMap2D")]
        [WasmImportLinkage]
        private static extern void TileMap2D_TileIndexToPosition_Import();

        /// <summary>
        /// Nothing is popped because the native call returns void, but the finally block still
        /// discards the pushed pointer.
        /// </summary>
        public static void TileMap2D_DrawDebugGeometry(NativePtr tileMap)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Call(TileMap2D_DrawDebugGeometry_Import, top);
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// The map is pushed first and then the TmxFile2D pointer, and CppType records the native
        /// type that the second NativePtr stands for.
        /// </summary>
        public static void TileMap2D_SetTmxFile(
            NativePtr tileMap,
            [CppType("TmxFile2D*")] NativePtr tmxFile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Push(ref tmxFile);
                Instance.Call(TileMap2D_SetTmxFile_Import, top);
            }
            finally
            {
                Instance.Top = top;
            }
        }

        [return: CppType("TmxFile2D*")]
        public static NativePtr TileMap2D_GetTmxFile(NativePtr tileMap)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Call(TileMap2D_GetTmxFile_Import, top);
                Instance.Pop<NativePtr>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// TileMapInfo2D is popped whole by value, so the caller holds a copy that later map
        /// changes do not update. That copy is the input the TileMapInfo2D wrappers take.
        /// </summary>
        public static TileMapInfo2D TileMap2D_GetInfo(NativePtr tileMap)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Call(TileMap2D_GetInfo_Import, top);
                Instance.Pop<TileMapInfo2D>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        public static uint TileMap2D_GetNumLayers(NativePtr tileMap)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Call(TileMap2D_GetNumLayers_Import, top);
                Instance.Pop<uint>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// The index is pushed as a uint after the map and passed through unchecked, so callers
        /// should bound it with TileMap2D_GetNumLayers.
        /// </summary>
        [return: CppType("TileMapLayer2D*")]
        public static NativePtr TileMap2D_GetLayer(NativePtr tileMap, uint index)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Push(ref index);
                Instance.Call(TileMap2D_GetLayer_Import, top);
                Instance.Pop<NativePtr>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// x is pushed before y to match the parameter order, and the resulting Vector2 is popped
        /// against the saved top.
        /// </summary>
        public static Vector2 TileMap2D_TileIndexToPosition(NativePtr tileMap, int x, int y)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Push(ref x);
                Instance.Push(ref y);
                Instance.Call(TileMap2D_TileIndexToPosition_Import, top);
                Instance.Pop<Vector2>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// The native method fills two int references and returns a bool. The lambda starts x and y
        /// at 0, calls the method with $1 as the position, and packs both into an IntVector2,
        /// dropping the bool. If the call writes nothing, the result is (0, 0), which can't be told
        /// apart from tile (0, 0) without TileMap2D_IsPositionInMap.
        /// </summary>
        [CppBind(Expression = "([&]() { int x = 0; int y = 0; $this->PositionToTileIndex(x, y, $1); return IntVector2(x, y); })()")]
        public static IntVector2 TileMap2D_PositionToTileIndex(NativePtr tileMap, Vector2 position)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Push(ref position);
                Instance.Call(TileMap2D_PositionToTileIndex_Import, top);
                Instance.Pop<IntVector2>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// Makes the same native call but returns its bool and throws away the indices, so checking
        /// membership and getting the index take two native calls.
        /// </summary>
        [CppBind(Expression = "([&]() { int x = 0; int y = 0; return $this->PositionToTileIndex(x, y, $1); })()")]
        public static bool TileMap2D_IsPositionInMap(NativePtr tileMap, Vector2 position)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push(ref tileMap);
                Instance.Push(ref position);
                Instance.Call(TileMap2D_IsPositionInMap_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }
    }
}
