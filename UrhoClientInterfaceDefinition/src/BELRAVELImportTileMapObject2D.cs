/*
 * Wraps parameterless native imports for 2D tile-map objects in typed static methods that marshal
 * through one shared unmanaged stack. Each wrapper records the stack's current top, pushes its
 * arguments in declaration order, invokes the matching import with that recorded position, pops
 * the typed result from the same position, and finally restores the top. The imports themselves
 * take and return nothing, so all data crossing the boundary lives on
 * UnmanagedMemoryStack.Instance. The push order in each wrapper must match what the native side
 * reads. Every wrapper takes a native object handle, and the point and property lookups also take
 * an index or a name.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The same module string is used here and in every DllImport below, so the wasm import module
    /// and the native library name point at one set of entry points. The next attribute supplies
    /// the C++ include and using lines for Urho3D's tile-map definitions.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportTileMapObject2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMapDefs2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportTileMapObject2D
    {
        #region Native Methods

        /// <summary>
        /// Every import is declared void with no parameters because arguments and results travel
        /// through the unmanaged stack. EntryPoint uses nameof, so the native symbol always equals
        /// the method name, and renaming a method changes the symbol it expects.
        /// </summary>
        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetName_Import))]
        static extern void TileMapObject2D_GetName_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetNumPoints_Import))]
        static extern void TileMapObject2D_GetNumPoints_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetObjectType_Import))]
        static extern void TileMapObject2D_GetObjectType_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetPoint_Import))]
        static extern void TileMapObject2D_GetPoint_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetPosition_Import))]
        static extern void TileMapObject2D_GetPosition_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetProperty_Import))]
        static extern void TileMapObject2D_GetProperty_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetSize_Import))]
        static extern void TileMapObject2D_GetSize_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetTileFlipX_Import))]
        static extern void TileMapObject2D_GetTileFlipX_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetTileFlipY_Import))]
        static extern void TileMapObject2D_GetTileFlipY_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetTileGid_Import))]
        static extern void TileMapObject2D_GetTileGid_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetTileSprite_Import))]
        static extern void TileMapObject2D_GetTileSprite_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetTileSwapXY_Import))]
        static extern void TileMapObject2D_GetTileSwapXY_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_GetType_Import))]
        static extern void TileMapObject2D_GetType_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportTileMapObject2D", EntryPoint = nameof(TileMapObject2D_HasProperty_Import))]
        static extern void TileMapObject2D_HasProperty_Import();

        #endregion

        #region Export Methods

        /// <summary>
        /// Returns the object's type as the TileMapObjectType2D enum. This is a different import
        /// from GetType below, which yields a string.
        /// </summary>
        public static TileMapObjectType2D TileMapObject2D_GetObjectType(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            // The current top marks the base of this call's frame. It is handed to both Call and
            // Pop so they address the same frame, and it is restored in finally.
            var topPos = unmanagedStack.Top;
            try
            {
                // Only the handle is pushed, and nothing here checks it, so a zero or stale handle
                // reaches the import unchanged.
                unmanagedStack.Push(ref tileObject);
                
                // Call gets the frame base, so the import and the Pop below work on the frame that
                // starts at topPos and not on anything pushed earlier.
                unmanagedStack.Call(TileMapObject2D_GetObjectType_Import, topPos);
                
                TileMapObjectType2D __return_value__ = default(TileMapObjectType2D);
                // Pop reads the result relative to topPos. The default assigned just above is only
                // the out variable's starting value and is overwritten here.
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                // Resetting Top in finally discards this call's arguments and result even when
                // Call or Pop throws. Without it, a failure would leave the stack raised, and
                // every later wrapper would build its frame above stale data.
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Returns the object's name, following the same single-handle pattern as GetObjectType and
        /// differing only in the import called and the type popped.
        /// </summary>
        public static UTF8String TileMapObject2D_GetName(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetName_Import, topPos);
                
                UTF8String __return_value__ = default(UTF8String);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Returns a string type value from its own import, separate from the enum that
        /// GetObjectType reports.
        /// </summary>
        public static UTF8String TileMapObject2D_GetType(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetType_Import, topPos);
                
                UTF8String __return_value__ = default(UTF8String);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Position comes back as a System.Numerics Vector2 popped directly from the frame, with no
        /// conversion in managed code.
        /// </summary>
        public static Vector2 TileMapObject2D_GetPosition(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetPosition_Import, topPos);
                
                Vector2 __return_value__ = default(Vector2);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Size uses the same Vector2 round trip as GetPosition, through its own import.
        /// </summary>
        public static Vector2 TileMapObject2D_GetSize(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetSize_Import, topPos);
                
                Vector2 __return_value__ = default(Vector2);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// The point count comes back as a uint. A count of 0 needs no special handling here, and
        /// callers can pair it with GetPoint to walk the points.
        /// </summary>
        public static uint TileMapObject2D_GetNumPoints(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetNumPoints_Import, topPos);
                
                uint __return_value__ = 0;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Takes a handle plus a point index and returns that point as a Vector2.
        /// </summary>
        public static Vector2 TileMapObject2D_GetPoint(NativePtr tileObject, uint index)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                // The index is pushed after the handle; swapping these two pushes would make the
                // native side read the index as the handle. No bounds check is done here: index 3
                // on an object whose count is 3 is still forwarded to the import as is.
                unmanagedStack.Push(ref index);
                
                unmanagedStack.Call(TileMapObject2D_GetPoint_Import, topPos);
                
                Vector2 __return_value__ = default(Vector2);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// The tile gid is popped as a raw uint and returned without any decoding in managed code.
        /// </summary>
        public static uint TileMapObject2D_GetTileGid(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetTileGid_Import, topPos);
                
                uint __return_value__ = 0;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Returns the X flip flag as a bool popped from the frame. The Y-flip and swap wrappers
        /// below follow the same pattern, each with its own import.
        /// </summary>
        public static bool TileMapObject2D_GetTileFlipX(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetTileFlipX_Import, topPos);
                
                bool __return_value__ = false;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Same single-handle bool pattern as GetTileFlipX, through the Y-flip import.
        /// </summary>
        public static bool TileMapObject2D_GetTileFlipY(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetTileFlipY_Import, topPos);
                
                bool __return_value__ = false;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Same bool pattern again, through the swap import. The three flags are fetched by
        /// separate calls, so each costs its own native round trip.
        /// </summary>
        public static bool TileMapObject2D_GetTileSwapXY(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetTileSwapXY_Import, topPos);
                
                bool __return_value__ = false;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// The attribute records the native return type as Sprite2D*, while managed code only sees
        /// an opaque NativePtr popped like any other value. This wrapper does no ownership or
        /// lifetime handling for that pointer.
        /// </summary>
        [return: CppType("Sprite2D*")]
        public static NativePtr TileMapObject2D_GetTileSprite(NativePtr tileObject)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                
                unmanagedStack.Call(TileMapObject2D_GetTileSprite_Import, topPos);
                
                NativePtr __return_value__ = default(NativePtr);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Returns whether the named property exists. A caller can check this before GetProperty,
        /// but neither wrapper does so on its own.
        /// </summary>
        public static bool TileMapObject2D_HasProperty(NativePtr tileObject, UTF8String name)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                // The name is pushed by value rather than by ref, after the handle, so the frame
                // holds handle then name. The native side must read them in that order.
                unmanagedStack.Push(name);
                
                unmanagedStack.Call(TileMapObject2D_HasProperty_Import, topPos);
                
                bool __return_value__ = false;
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                unmanagedStack.Top = topPos;
            }
        }

        /// <summary>
        /// Pushes the same two arguments as HasProperty but calls a different import and pops a
        /// UTF8String. Whatever the native side returns for a name that does not exist is passed
        /// back unchanged, so HasProperty is how a caller can tell a missing property from a
        /// present one.
        /// </summary>
        public static UTF8String TileMapObject2D_GetProperty(NativePtr tileObject, UTF8String name)
        {
            var unmanagedStack = UnmanagedMemoryStack.Instance;
            var topPos = unmanagedStack.Top;
            try
            {
                unmanagedStack.Push(ref tileObject);
                unmanagedStack.Push(name);
                
                unmanagedStack.Call(TileMapObject2D_GetProperty_Import, topPos);
                
                UTF8String __return_value__ = default(UTF8String);
                unmanagedStack.Pop(out __return_value__, topPos);
                return __return_value__;
            }
            finally
            {
                // As in every wrapper, restoring Top here also releases the pushed name and the
                // returned string's slot on the stack.
                unmanagedStack.Top = topPos;
            }
        }

        #endregion
    }
}
