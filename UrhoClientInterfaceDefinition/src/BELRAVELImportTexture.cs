/*
 * Exposes operations on Urho3D textures to managed code as static wrappers over parameterless
 * imported entry points. Every argument and every result passes through the shared
 * UnmanagedMemoryStack instead of through the call signature. Each public method records the
 * stack's Top, then pushes the texture handle followed by its other arguments in declaration
 * order. It invokes the matching import through stack.Call with the recorded top, reads any result
 * back with Pop against that same top, and restores Top in a finally block. All wrappers share the
 * one singleton stack, so it stays balanced only while each call restores the height it found. The
 * class and member attributes tell the code generator which headers, native method names and C++
 * types the bindings use.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using InterfaceDefinitionCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The IncludeCode string lists the Urho3D headers for the base Texture type, for each texture
    /// kind wrapped below, and for RenderSurface and Image, followed by a using directive for the
    /// Urho3D namespace. WasmImport names the same module string that every DllImport below uses.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Texture.h>\r\n#include <Urho3D/Graphics/Texture2D.h>\r\n#include <Urho3D/Graphics/Texture2DArray.h>\r\n#include <Urho3D/Graphics/Texture3D.h>\r\n#include <Urho3D/Graphics/TextureCube.h>\r\n#include <Urho3D/Graphics/RenderSurface.h>\r\n#include <Urho3D/Resource/Image.h>\r\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportTexture")]
    internal class BELRAVELImportTexture
    {
        #region Import Function Declarations
        /// <summary>
        /// Each entry point takes no parameters and returns nothing, so the shared
        /// UnmanagedMemoryStack is the only channel for arguments and results. Every declaration
        /// carries both DllImport and WasmImportLinkage under one module name, and each import is
        /// called by exactly one public wrapper further down.
        /// </summary>
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2DArray_GetLayers_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2DArray_GetRenderSurface_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2DArray_SetDataImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2DArray_SetLayers_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2DArray_SetSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2D_GetImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2D_GetRenderSurface_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2D_SetDataImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture2D_SetSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture3D_SetDataImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture3D_SetSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void TextureCube_GetImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void TextureCube_GetRenderSurface_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void TextureCube_SetDataImage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void TextureCube_SetSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetAddressMode_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetAnisotropy_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetAutoResolve_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetBackupTexture_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetBorderColor_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetComponents_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetDataSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetDataSize3D_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetFilterMode_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetFormat_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetHeight_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetLevelHeight_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetLevelWidth_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetLevels_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetLevelsDirty_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetMipsToSkip_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetMultiSample_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetRowDataSize_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetSRGB_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetUsage_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_GetWidth_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_IsCompressed_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_IsResolveDirty_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetAddressMode_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetAnisotropy_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetBackupTexture_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetBorderColor_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetFilterMode_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetMipsToSkip_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetNumLevels_Import();
        [DllImport("BELRAVELImportTexture")]
        [WasmImportLinkage]
        private static extern void Texture_SetSRGB_Import();
        #endregion

        #region Texture Methods
        /// <summary>
        /// Template for every wrapper below. Top is captured before anything is pushed, the handle
        /// goes first and levels second, and Call is given the captured top as the base of this
        /// call's frame.
        /// </summary>
        public static void Texture_SetNumLevels(NativePtr texture, uint levels)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The imports take no parameters, so this push order alone lines each value up
                // with a native argument. The handle is pushed first in every wrapper in this
                // class.
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref levels);
                // Call runs the import while the pushed values are still on the stack. If Top were
                // reset before this line, the import would find nothing above the captured top.
                stack.Call(Texture_SetNumLevels_Import, top);
            }
            finally
            {
                // Runs even if Call throws. With Top at, say, 48 on entry, it reads 48 again on
                // exit, so nothing pushed here stays on the shared stack to shift the caller's
                // frame.
                stack.Top = top;
            }
        }

        /// <summary>
        /// The TextureFilterMode value is pushed as is, with no range check in managed code, so its
        /// managed size and values have to match what the import reads.
        /// </summary>
        public static void Texture_SetFilterMode(NativePtr texture, TextureFilterMode mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<TextureFilterMode>(ref mode);
                stack.Call(Texture_SetFilterMode_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes two enum arguments, pushed with coordinate before mode. Only their position on the
        /// stack tells them apart, so swapping these two pushes would hand the native side a
        /// coordinate in the mode slot.
        /// </summary>
        public static void Texture_SetAddressMode(NativePtr texture, TextureCoordinate coordinate, TextureAddressMode mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<TextureCoordinate>(ref coordinate);
                stack.Push<TextureAddressMode>(ref mode);
                stack.Call(Texture_SetAddressMode_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// level is an unsigned value passed without any range check or clamping in managed code.
        /// </summary>
        public static void Texture_SetAnisotropy(NativePtr texture, uint level)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref level);
                stack.Call(Texture_SetAnisotropy_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Color is pushed through a ref parameter like every other argument, so its whole struct
        /// travels as one block. Its layout has to line up with what the import reads.
        /// </summary>
        public static void Texture_SetBorderColor(NativePtr texture, Color color)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<Color>(ref color);
                stack.Call(Texture_SetBorderColor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The bool is pushed with its managed size, and the import has to read the same width for
        /// enable.
        /// </summary>
        public static void Texture_SetSRGB(NativePtr texture, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<bool>(ref enable);
                stack.Call(Texture_SetSRGB_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Both arguments are NativePtr, and CppType marks the second as Texture* for the C++ side.
        /// Reversing the two pushes would make texture the backup of backupTexture.
        /// </summary>
        public static void Texture_SetBackupTexture(NativePtr texture, [CppType("Texture*")] NativePtr backupTexture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<NativePtr>(ref backupTexture);
                stack.Call(Texture_SetBackupTexture_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The skip count is stored per MaterialQuality, so quality is pushed before toSkip. toSkip
        /// is a signed int and passes through unchanged, including zero or negative values.
        /// </summary>
        public static void Texture_SetMipsToSkip(NativePtr texture, MaterialQuality quality, int toSkip)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<MaterialQuality>(ref quality);
                stack.Push<int>(ref toSkip);
                stack.Call(Texture_SetMipsToSkip_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Getter pattern: after Call, Pop reads the result against the same captured top, and the
        /// finally block then restores Top so the popped value does not linger. The format comes
        /// back as a raw uint with no managed enum mapping.
        /// </summary>
        public static uint Texture_GetFormat(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetFormat_Import, top);
                // Pop takes the captured top rather than the current height, so the result is
                // located relative to where this call's frame began.
                stack.Pop<uint>(out uint result, top);
                // The return inside try still passes through finally, so Top is reset after result
                // has already been copied into the local.
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same round trip as Texture_GetFormat, with a bool read back against the captured top.
        /// </summary>
        public static bool Texture_IsCompressed(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_IsCompressed_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the level count as a uint. Texture_SetNumLevels is the setter that pushes the same
        /// uint type.
        /// </summary>
        public static uint Texture_GetLevels(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetLevels_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Width and height are separate round trips; reading both costs two Calls and two push/pop
        /// cycles on the shared stack.
        /// </summary>
        public static int Texture_GetWidth(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetWidth_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static int Texture_GetHeight(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetHeight_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of Texture_SetFilterMode, reading back a TextureFilterMode of the same
        /// managed type that the setter pushes.
        /// </summary>
        public static TextureFilterMode Texture_GetFilterMode(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetFilterMode_Import, top);
                stack.Pop<TextureFilterMode>(out TextureFilterMode result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of Texture_SetAddressMode. The coordinate pushed after the handle selects
        /// which axis's mode comes back, in the same position it holds in the setter.
        /// </summary>
        public static TextureAddressMode Texture_GetAddressMode(NativePtr texture, TextureCoordinate coordinate)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<TextureCoordinate>(ref coordinate);
                stack.Call(Texture_GetAddressMode_Import, top);
                stack.Pop<TextureAddressMode>(out TextureAddressMode result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads back the anisotropy as a uint, the same type Texture_SetAnisotropy pushes.
        /// </summary>
        public static uint Texture_GetAnisotropy(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetAnisotropy_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops a whole Color struct, so the import has to leave one where Pop expects it relative
        /// to the captured top.
        /// </summary>
        public static Color Texture_GetBorderColor(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetBorderColor_Import, top);
                stack.Pop<Color>(out Color result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of Texture_SetSRGB; the bool is read with the same managed size the setter
        /// pushes.
        /// </summary>
        public static bool Texture_GetSRGB(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetSRGB_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the multisample value as an int. It is set through the multiSample arguments of
        /// Texture2D_SetSize and TextureCube_SetSize rather than through a setter in this region.
        /// </summary>
        public static int Texture_GetMultiSample(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetMultiSample_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The autoResolve flag read here is set only through Texture2D_SetSize among the wrappers
        /// in this class.
        /// </summary>
        public static bool Texture_GetAutoResolve(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetAutoResolve_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Like the other flag getters, one handle push and one bool pop.
        /// </summary>
        public static bool Texture_IsResolveDirty(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_IsResolveDirty_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Like the other flag getters, one handle push and one bool pop.
        /// </summary>
        public static bool Texture_GetLevelsDirty(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetLevelsDirty_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The return is marked Texture* for the C++ side, while managed code receives only the
        /// pointer value as NativePtr. This is the counterpart of Texture_SetBackupTexture.
        /// </summary>
        [return: CppType("Texture*")]
        public static NativePtr Texture_GetBackupTexture(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetBackupTexture_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of Texture_SetMipsToSkip. The quality pushed here selects which stored count
        /// is returned.
        /// </summary>
        public static int Texture_GetMipsToSkip(NativePtr texture, MaterialQuality quality)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<MaterialQuality>(ref quality);
                stack.Call(Texture_GetMipsToSkip_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The level index is pushed as a uint after the handle, and the width for that level is
        /// computed on the native side.
        /// </summary>
        public static int Texture_GetLevelWidth(NativePtr texture, uint level)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref level);
                stack.Call(Texture_GetLevelWidth_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Mirrors Texture_GetLevelWidth, with the same push order and an int result.
        /// </summary>
        public static int Texture_GetLevelHeight(NativePtr texture, uint level)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref level);
                stack.Call(Texture_GetLevelHeight_Import, top);
                stack.Pop<int>(out int result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static TextureUsage Texture_GetUsage(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetUsage_Import, top);
                stack.Pop<TextureUsage>(out TextureUsage result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Width and height are pushed in that order after the handle, and the import returns a
        /// byte count as a uint. Because both are plain ints, passing 128 and 256 instead of 256
        /// and 128 is not caught here.
        /// </summary>
        public static uint Texture_GetDataSize(NativePtr texture, int width, int height)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref width);
                stack.Push<int>(ref height);
                stack.Call(Texture_GetDataSize_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// CppBind maps this wrapper to the native GetDataSize method. The two managed names lead
        /// to one native name and are told apart by the extra depth argument, pushed fourth.
        /// </summary>
        [CppBind(MethodName = "GetDataSize")]
        public static uint Texture_GetDataSize3D(NativePtr texture, int width, int height, int depth)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref width);
                stack.Push<int>(ref height);
                stack.Push<int>(ref depth);
                stack.Call(Texture_GetDataSize3D_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Only the width is pushed after the handle, since the row size depends on one dimension.
        /// </summary>
        public static uint Texture_GetRowDataSize(NativePtr texture, int width)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref width);
                stack.Call(Texture_GetRowDataSize_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// One handle push and one uint pop. The component count is read as stored natively and not
        /// derived from the format in managed code.
        /// </summary>
        public static uint Texture_GetComponents(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture_GetComponents_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        #endregion

        #region Texture2D Methods
        /// <summary>
        /// Six values follow the handle: width, height, format, usage, multiSample and autoResolve.
        /// Their order here has to match the native parameter order exactly. The bool left by the
        /// import is returned without further checks.
        /// </summary>
        public static bool Texture2D_SetSize(NativePtr texture, int width, int height, uint format, TextureUsage usage, int multiSample, bool autoResolve)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref width);
                stack.Push<int>(ref height);
                stack.Push<uint>(ref format);
                stack.Push<TextureUsage>(ref usage);
                stack.Push<int>(ref multiSample);
                stack.Push<bool>(ref autoResolve);
                stack.Call(Texture2D_SetSize_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// CppBind routes this to the native SetData overload that takes an Image*, while the
        /// managed name carries an Image suffix. The same mapping recurs for Texture2DArray,
        /// Texture3D and TextureCube.
        /// </summary>
        [CppBind(MethodName = "SetData")]
        public static bool Texture2D_SetDataImage(NativePtr texture, [CppType("Image*")] NativePtr image, bool useAlpha)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<NativePtr>(ref image);
                stack.Push<bool>(ref useAlpha);
                stack.Call(Texture2D_SetDataImage_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The native return type is declared as SharedPtr&lt;Image&gt; and the method is marked
        /// CppManual, while managed code receives only a NativePtr. gamma is pushed as a float
        /// after the handle.
        /// </summary>
        [CppBind(MethodName = "GetImage")]
        [CppManual]
        [return: CppType("SharedPtr<Image>")]
        public static NativePtr Texture2D_GetImage(NativePtr texture, float gamma)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<float>(ref gamma);
                stack.Call(Texture2D_GetImage_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns the RenderSurface* as a NativePtr, with no managed wrapper object around it.
        /// </summary>
        [return: CppType("RenderSurface*")]
        public static NativePtr Texture2D_GetRenderSurface(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture2D_GetRenderSurface_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        #endregion

        #region Texture2DArray Methods
        /// <summary>
        /// Only sets the layer count. Texture2DArray_SetSize also takes layers as its first
        /// argument after the handle.
        /// </summary>
        public static void Texture2DArray_SetLayers(NativePtr texture, uint layers)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref layers);
                stack.Call(Texture2DArray_SetLayers_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Here layers comes before width and height, unlike Texture3D_SetSize, where depth follows
        /// height. Mixing the two orders would put a layer count in the width slot.
        /// </summary>
        public static bool Texture2DArray_SetSize(NativePtr texture, uint layers, int width, int height, uint format, TextureUsage usage)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref layers);
                stack.Push<int>(ref width);
                stack.Push<int>(ref height);
                stack.Push<uint>(ref format);
                stack.Push<TextureUsage>(ref usage);
                stack.Call(Texture2DArray_SetSize_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// layer selects which slice receives the image and is pushed before the image pointer,
        /// then useAlpha.
        /// </summary>
        [CppBind(MethodName = "SetData")]
        public static bool Texture2DArray_SetDataImage(NativePtr texture, uint layer, [CppType("Image*")] NativePtr image, bool useAlpha)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<uint>(ref layer);
                stack.Push<NativePtr>(ref image);
                stack.Push<bool>(ref useAlpha);
                stack.Call(Texture2DArray_SetDataImage_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads back the count set by Texture2DArray_SetLayers or Texture2DArray_SetSize.
        /// </summary>
        public static uint Texture2DArray_GetLayers(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture2DArray_GetLayers_Import, top);
                stack.Pop<uint>(out uint result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes no layer argument, unlike TextureCube_GetRenderSurface, which needs a face.
        /// </summary>
        [return: CppType("RenderSurface*")]
        public static NativePtr Texture2DArray_GetRenderSurface(NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Call(Texture2DArray_GetRenderSurface_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        #endregion

        #region Texture3D Methods
        /// <summary>
        /// Width, height and depth are pushed in that order, followed by format and usage. There is
        /// no multisample argument, so five values follow the handle.
        /// </summary>
        public static bool Texture3D_SetSize(NativePtr texture, int width, int height, int depth, uint format, TextureUsage usage)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref width);
                stack.Push<int>(ref height);
                stack.Push<int>(ref depth);
                stack.Push<uint>(ref format);
                stack.Push<TextureUsage>(ref usage);
                stack.Call(Texture3D_SetSize_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same mapping to the native SetData overload as Texture2D_SetDataImage, with the same
        /// image-then-useAlpha push order.
        /// </summary>
        [CppBind(MethodName = "SetData")]
        public static bool Texture3D_SetDataImage(NativePtr texture, [CppType("Image*")] NativePtr image, bool useAlpha)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<NativePtr>(ref image);
                stack.Push<bool>(ref useAlpha);
                stack.Call(Texture3D_SetDataImage_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        #endregion

        #region TextureCube Methods
        /// <summary>
        /// A single size value stands for the face dimensions. Four values follow the handle, with
        /// no autoResolve argument, unlike Texture2D_SetSize.
        /// </summary>
        public static bool TextureCube_SetSize(NativePtr texture, int size, uint format, TextureUsage usage, int multiSample)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<int>(ref size);
                stack.Push<uint>(ref format);
                stack.Push<TextureUsage>(ref usage);
                stack.Push<int>(ref multiSample);
                stack.Call(TextureCube_SetSize_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// face is pushed before the image pointer, so the face comes from the enum value and not
        /// from the image.
        /// </summary>
        [CppBind(MethodName = "SetData")]
        public static bool TextureCube_SetDataImage(NativePtr texture, CubeMapFace face, [CppType("Image*")] NativePtr image, bool useAlpha)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<CubeMapFace>(ref face);
                stack.Push<NativePtr>(ref image);
                stack.Push<bool>(ref useAlpha);
                stack.Call(TextureCube_SetDataImage_Import, top);
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// As with Texture2D_GetImage, the native return type is SharedPtr&lt;Image&gt; and the
        /// method is marked CppManual. Here a CubeMapFace takes the place of the gamma argument.
        /// </summary>
        [CppBind(MethodName = "GetImage")]
        [CppManual]
        [return: CppType("SharedPtr<Image>")]
        public static NativePtr TextureCube_GetImage(NativePtr texture, CubeMapFace face)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<CubeMapFace>(ref face);
                stack.Call(TextureCube_GetImage_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Each face has its own surface, so face is pushed after the handle. The result is a raw
        /// RenderSurface* carried as NativePtr.
        /// </summary>
        [return: CppType("RenderSurface*")]
        public static NativePtr TextureCube_GetRenderSurface(NativePtr texture, CubeMapFace face)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref texture);
                stack.Push<CubeMapFace>(ref face);
                stack.Call(TextureCube_GetRenderSurface_Import, top);
                stack.Pop<NativePtr>(out NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        #endregion
    }
}
