/*
 * Exposes read-only queries on a native Urho3D Tile2D, given by pointer: its gid, its three
 * orientation flags, its sprite and its named properties. Every wrapper follows one pattern over
 * the shared UnmanagedMemoryStack: remember Top, push the tile pointer and any name, and call a
 * parameterless import that receives only the saved top. It then pops the typed result against
 * that same top and resets Top in finally. Because all calls share one stack, this
 * save-and-restore pairing keeps repeated calls from leaving stale frames behind.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using static BELRAVEL.Extension.UnmanagedMemoryStack;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportTile2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMapDefs2D.h>\r\n" +
                               "using namespace Urho3D;"
    )]
    class BELRAVELImportTile2D
    {
        /// <summary>
        /// The imports declare no parameters and no return value, so arguments and results travel
        /// only through the stack frame that starts at the top passed to Call. A native export with
        /// each name must exist under this module for the DllImport and WebAssembly linkages to
        /// resolve.
        /// </summary>
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetFlipX_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetFlipY_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetGid_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetProperty_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetSprite_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_GetSwapXY_Import();
        [DllImport("BELRAVELImportTile2D")]
        [WasmImportLinkage]
        private static extern void Tile2D_HasProperty_Import();

        /// <summary>
        /// Only the tile pointer is pushed, so the frame holds one argument, and the result is
        /// popped as an unsigned 32-bit gid against the saved top.
        /// </summary>
        public static uint Tile2D_GetGid(NativePtr tile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Call(Tile2D_GetGid_Import, top);
                Instance.Pop<uint>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// GetFlipX, GetFlipY and GetSwapXY differ only in the import they invoke, and each returns
        /// one orientation flag of the tile as a bool.
        /// </summary>
        public static bool Tile2D_GetFlipX(NativePtr tile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Call(Tile2D_GetFlipX_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        public static bool Tile2D_GetFlipY(NativePtr tile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Call(Tile2D_GetFlipY_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        public static bool Tile2D_GetSwapXY(NativePtr tile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Call(Tile2D_GetSwapXY_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// The Sprite2D* comes back as a raw NativePtr, with CppType recording its native type.
        /// This wrapper adds no null check and no ownership handling.
        /// </summary>
        [return: CppType("Sprite2D*")]
        public static NativePtr Tile2D_GetSprite(NativePtr tile)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Call(Tile2D_GetSprite_Import, top);
                Instance.Pop<NativePtr>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// The name goes on the stack after the tile through a separate by-value Push overload.
        /// HasProperty and GetProperty share this two-argument layout.
        /// </summary>
        public static bool Tile2D_HasProperty(NativePtr tile, UTF8String name)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Push(name);
                Instance.Call(Tile2D_HasProperty_Import, top);
                Instance.Pop<bool>(out var __return__result__, top);
                return __return__result__;
            }
            finally
            {
                Instance.Top = top;
            }
        }

        /// <summary>
        /// Calling Tile2D_HasProperty first separates a missing key from whatever string this call
        /// returns for it.
        /// </summary>
        public static UTF8String Tile2D_GetProperty(NativePtr tile, UTF8String name)
        {
            var top = Instance.Top;
            try
            {
                Instance.Push<NativePtr>(ref tile);
                Instance.Push(name);
                Instance.Call(Tile2D_GetProperty_Import, top);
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
