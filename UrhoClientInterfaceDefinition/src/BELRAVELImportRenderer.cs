/*
 * Calls the host's renderer, 2D texture and render surface functions from managed code over one
 * shared unmanaged stack instead of native parameter lists. Each wrapper records the stack's top,
 * pushes its arguments in declaration order, and runs the matching parameterless import through
 * stack.Call. A value-returning wrapper then pops one result, and a finally block puts the top
 * back where it was. Handles from one wrapper feed others: a Texture2D* from
 * Texture2D_CreateRenderTarget gives a RenderSurface* through Texture2D_GetRenderSurface, and
 * Renderer_CreateViewport's result can go to RenderSurface_SetViewport.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The class is the client side of the "BELRAVELImportRenderer" host module. Each public wrapper
    /// packs its arguments onto the shared unmanaged stack, calls a parameterless import, and reads
    /// any result back from that stack. The include block names the host headers that declare the
    /// types in the CppType annotations.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportRenderer"), CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Renderer.h>
#include <Urho3D/Graphics/Viewport.h>
#include <Urho3D/Graphics/Camera.h>
#include <Urho3D/Graphics/RenderSurface.h>
#include <Urho3D/Graphics/Texture2D.h>
#include <Urho3D/Scene/Scene.h>
using namespace Urho3D;")]
    internal class BELRAVELImportRenderer
    {
        #region Imports

        /// <summary>
        /// None of the externs takes parameters or returns a value, so the shared stack is the only
        /// path for data in either direction. The library name in each DllImport equals the Module
        /// in the class's WasmImport attribute. Each EntryPoint string is the exact export name
        /// looked up in that module, so renaming the C# method is harmless but editing the
        /// EntryPoint is not.
        /// </summary>
        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_CreateViewport_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_CreateViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_SetViewport_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_IsEditorDebugViewportActive_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_IsEditorDebugViewportActive_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_GetViewport_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_GetNumViewports_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumViewports_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_SetNumViewports_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetNumViewports_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_SetupMainViewport_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetupMainViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Renderer_GetMainViewport_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMainViewport_Import();

        /// <summary>
        /// The WithFormat imports below pair with their plain versions. Their wrappers push a uint
        /// format where the plain wrappers push the highDynamicRange bool, and all other pushes
        /// stay in the same positions.
        /// </summary>
        [DllImport("BELRAVELImportRenderer", EntryPoint = "Texture2D_CreateRenderTarget_Import")]
        [WasmImportLinkage]
        private static extern void Texture2D_CreateRenderTarget_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Texture2D_CreateRenderTargetWithFormat_Import")]
        [WasmImportLinkage]
        private static extern void Texture2D_CreateRenderTargetWithFormat_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Texture2D_SetRenderTargetSize_Import")]
        [WasmImportLinkage]
        private static extern void Texture2D_SetRenderTargetSize_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Texture2D_SetRenderTargetSizeWithFormat_Import")]
        [WasmImportLinkage]
        private static extern void Texture2D_SetRenderTargetSizeWithFormat_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "Texture2D_GetRenderSurface_Import")]
        [WasmImportLinkage]
        private static extern void Texture2D_GetRenderSurface_Import();

        /// <summary>
        /// From here on, every import works on one render surface, and its wrapper pushes that
        /// surface handle before any other argument.
        /// </summary>
        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetWidth_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetWidth_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetHeight_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetHeight_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetNumViewports_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetNumViewports_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_SetNumViewports_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_SetNumViewports_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_SetViewport_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_SetViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetViewport_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetViewport_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetUpdateMode_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetUpdateMode_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_SetUpdateMode_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_SetUpdateMode_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_QueueUpdate_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_QueueUpdate_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetParentTexture_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetParentTexture_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetUsage_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetUsage_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetMultiSample_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetMultiSample_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetAutoResolve_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetAutoResolve_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_SetLinkedRenderTarget_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_SetLinkedRenderTarget_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_SetLinkedDepthStencil_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_SetLinkedDepthStencil_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetLinkedRenderTarget_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetLinkedRenderTarget_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_GetLinkedDepthStencil_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_GetLinkedDepthStencil_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_IsUpdateQueued_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_IsUpdateQueued_Import();

        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_IsResolveDirty_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_IsResolveDirty_Import();

        /// <summary>
        /// This is the only import whose wrapper neither reads nor returns a value.
        /// </summary>
        [DllImport("BELRAVELImportRenderer", EntryPoint = "RenderSurface_Release_Import")]
        [WasmImportLinkage]
        private static extern void RenderSurface_Release_Import();

        #endregion

        #region Renderer Functions

        /// <summary>
        /// Create a new viewport.
        /// </summary>
        [CppManual]
        public static NativePtr Renderer_CreateViewport([CppType("Scene*")] NativePtr scene,
            [CppType("Camera*")] NativePtr camera)
        {
            // Every wrapper takes this same singleton, so its Top is state shared by all calls in
            // the class. Each wrapper must leave Top exactly as it found it.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // The height at entry does two jobs: it is the frame base handed to Call and Pop, and
            // it is the value the finally block restores.
            int savedTop = stack.Top;
            try
            {
                // The scene goes before the camera. Swapping the two pushes would give the host
                // the handles in the opposite order while both still look like plain NativePtr
                // values, so nothing here would notice.
                stack.Push(ref scene);
                stack.Push(ref camera);
                // The second argument is the height recorded on entry, not the current Top, which
                // already includes the two pushed handles.
                stack.Call(Renderer_CreateViewport_Import, savedTop);
                NativePtr result = default;
                // Pop gets the same frame base as Call, so it is tied to this frame rather than to
                // whatever Top holds after the host returns.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                // The finally block runs even when Call or Pop throws, so a failed call leaves
                // none of its arguments behind. Without it, every call would raise the shared top
                // for good and shift the frame of the next wrapper.
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set a render viewport.
        /// </summary>
        [CppManual]
        public static void Renderer_SetViewport(uint index, [CppType("Viewport*")] NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The index is pushed as a uint with no range check on this side. A value past the
                // count set through Renderer_SetNumViewports reaches the host unchanged.
                stack.Push(ref index);
                // A default NativePtr is not filtered here; it is pushed like any other handle.
                stack.Push(ref viewport);
                stack.Call(Renderer_SetViewport_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Whether editor debug viewport is active.
        /// </summary>
        [CppManual]
        public static bool Renderer_IsEditorDebugViewportActive()
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // Nothing is pushed, so the frame base given to Call equals the current Top, and
                // the frame starts out empty.
                stack.Call(Renderer_IsEditorDebugViewportActive_Import, savedTop);
                bool result = false;
                // The flag comes back through the stack rather than as a native return value,
                // because the import itself returns void.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Get a render viewport by index.
        /// </summary>
        [CppManual]
        [return: CppType("Viewport*")]
        public static NativePtr Renderer_GetViewport(uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // This is a one-argument frame: the index alone, with the same lack of bounds
                // checking as in Renderer_SetViewport.
                stack.Push(ref index);
                stack.Call(Renderer_GetViewport_Import, savedTop);
                NativePtr result = default;
                // The popped handle is returned as is. Callers get no check on this side that it
                // is non-default.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Get number of render viewports.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumViewports()
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The count is produced entirely by the host; this side only gives it an empty
                // frame.
                stack.Call(Renderer_GetNumViewports_Import, savedTop);
                uint result = 0;
                stack.Pop(out result, savedTop);
                // The count is read as a uint, the same type that Renderer_SetNumViewports pushes
                // and that Renderer_GetViewport takes as an index.
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set number of render viewports.
        /// </summary>
        [CppManual]
        public static void Renderer_SetNumViewports(uint num)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The number is pushed unvalidated, so zero or any large uint is sent to the host
                // exactly as given.
                stack.Push(ref num);
                stack.Call(Renderer_SetNumViewports_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Setup viewport for rendering the main view.
        /// </summary>
        [CppManual]
        public static void Renderer_SetupMainViewport([CppType("Scene*")] NativePtr scene,
            [CppType("Camera*")] NativePtr camera)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The push order is the same as in Renderer_CreateViewport, scene then camera, but
                // no viewport handle is popped afterwards. Renderer_GetMainViewport is the way to
                // read one back.
                stack.Push(ref scene);
                stack.Push(ref camera);
                stack.Call(Renderer_SetupMainViewport_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return main viewport.
        /// </summary>
        [CppManual]
        [return: CppType("Viewport*")]
        public static NativePtr Renderer_GetMainViewport()
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // There are no arguments, so the frame holds only what the host leaves for the
                // following Pop.
                stack.Call(Renderer_GetMainViewport_Import, savedTop);
                NativePtr result = default;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        #endregion

        #region Texture2D Functions

        /// <summary>
        /// Create a render target texture.
        /// </summary>
        [CppManual]
        [return: CppType("Texture2D*")]
        public static NativePtr Texture2D_CreateRenderTarget(int width, int height, bool highDynamicRange,
            int multiSample, bool autoResolve)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // Five values are pushed in parameter order. For example,
                // Texture2D_CreateRenderTarget(512, 256, false, 1, true) lays out 512, 256, false,
                // 1, true from the frame base upward.
                stack.Push(ref width);
                stack.Push(ref height);
                stack.Push(ref highDynamicRange);
                stack.Push(ref multiSample);
                // autoResolve is the last push. Any new parameter would have to be pushed at the
                // position the host import expects, not just added to the signature.
                stack.Push(ref autoResolve);
                stack.Call(Texture2D_CreateRenderTarget_Import, savedTop);
                NativePtr result = default;
                // The popped Texture2D* can be passed to Texture2D_GetRenderSurface or to the
                // SetRenderTargetSize wrappers.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Create a render target texture with a specific format.
        /// </summary>
        [CppManual]
        [return: CppType("Texture2D*")]
        public static NativePtr Texture2D_CreateRenderTargetWithFormat(int width, int height, uint format,
            int multiSample, bool autoResolve)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref width);
                stack.Push(ref height);
                // The format is sent as a raw uint and never checked or converted here. This push
                // takes the slot that the highDynamicRange flag fills in
                // Texture2D_CreateRenderTarget.
                stack.Push(ref format);
                stack.Push(ref multiSample);
                stack.Push(ref autoResolve);
                stack.Call(Texture2D_CreateRenderTargetWithFormat_Import, savedTop);
                NativePtr result = default;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Change render target texture size. Return true on success.
        /// </summary>
        [CppManual]
        public static bool Texture2D_SetRenderTargetSize([CppType("Texture2D*")] NativePtr texture, int width,
            int height,
            bool highDynamicRange, int multiSample, bool autoResolve)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The texture handle comes first, then the same five values, in the same order, as
                // Texture2D_CreateRenderTarget. With texture T, a call (T, 1024, 768, true, 4,
                // false) lays out T, 1024, 768, true, 4, false.
                stack.Push(ref texture);
                stack.Push(ref width);
                stack.Push(ref height);
                stack.Push(ref highDynamicRange);
                stack.Push(ref multiSample);
                stack.Push(ref autoResolve);
                stack.Call(Texture2D_SetRenderTargetSize_Import, savedTop);
                bool result = false;
                stack.Pop(out result, savedTop);
                // The result is the host's success flag. Callers must check it, because on this
                // side a false does not throw.
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Change render target texture size with specific format. Return true on success.
        /// </summary>
        [CppManual]
        public static bool Texture2D_SetRenderTargetSizeWithFormat([CppType("Texture2D*")] NativePtr texture,
            int width, int height,
            uint format, int multiSample, bool autoResolve)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // This is laid out like Texture2D_SetRenderTargetSize except for the fourth slot,
                // which carries the uint format instead of the HDR flag.
                stack.Push(ref texture);
                stack.Push(ref width);
                stack.Push(ref height);
                stack.Push(ref format);
                stack.Push(ref multiSample);
                stack.Push(ref autoResolve);
                stack.Call(Texture2D_SetRenderTargetSizeWithFormat_Import, savedTop);
                bool result = false;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return the rendersurface.
        /// </summary>
        [CppManual]
        [return: CppType("RenderSurface*")]
        public static NativePtr Texture2D_GetRenderSurface([CppType("Texture2D*")] NativePtr texture)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The wrapper takes a texture handle and returns a surface handle, the link
                // between the Texture2D and RenderSurface groups of wrappers.
                stack.Push(ref texture);
                stack.Call(Texture2D_GetRenderSurface_Import, savedTop);
                NativePtr result = default;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        #endregion

        #region RenderSurface Functions

        /// <summary>
        /// Return width.
        /// </summary>
        [CppManual]
        public static int RenderSurface_GetWidth([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The surface handle is the only argument. The width returned describes that
                // surface as the host reports it.
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetWidth_Import, savedTop);
                int result = 0;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return height.
        /// </summary>
        [CppManual]
        public static int RenderSurface_GetHeight([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The frame is laid out like RenderSurface_GetWidth; only the import run differs.
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetHeight_Import, savedTop);
                int result = 0;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return number of viewports.
        /// </summary>
        [CppManual]
        public static uint RenderSurface_GetNumViewports([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // This count is per surface and separate from Renderer_GetNumViewports, which
                // takes no surface handle.
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetNumViewports_Import, savedTop);
                uint result = 0;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set number of viewports.
        /// </summary>
        [CppManual]
        public static void RenderSurface_SetNumViewports([CppType("RenderSurface*")] NativePtr surface, uint num)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // The surface comes before the count; the count is a uint, sent unchecked like the
                // renderer-level setter.
                stack.Push(ref surface);
                stack.Push(ref num);
                stack.Call(RenderSurface_SetNumViewports_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set viewport.
        /// </summary>
        [CppManual]
        public static void RenderSurface_SetViewport([CppType("RenderSurface*")] NativePtr surface, uint index,
            [CppType("Viewport*")] NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // Three values in order: surface, slot index, viewport handle. For example, (S, 0,
                // V) puts S at the frame base, then 0, then V.
                stack.Push(ref surface);
                stack.Push(ref index);
                stack.Push(ref viewport);
                // The index is not compared on this side with RenderSurface_GetNumViewports, so
                // keeping it in range is left to the caller or the host.
                stack.Call(RenderSurface_SetViewport_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Get viewport by index.
        /// </summary>
        [CppManual]
        [return: CppType("Viewport*")]
        public static NativePtr RenderSurface_GetViewport([CppType("RenderSurface*")] NativePtr surface, uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Push(ref index);
                // Surface and index are pushed as in RenderSurface_SetViewport, minus the trailing
                // viewport handle, which is popped back instead.
                stack.Call(RenderSurface_GetViewport_Import, savedTop);
                NativePtr result = default;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return update mode.
        /// </summary>
        [CppManual]
        public static uint RenderSurface_GetUpdateMode([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetUpdateMode_Import, savedTop);
                uint result = 0;
                // The mode comes back as a bare uint, the same type RenderSurface_SetUpdateMode
                // pushes. A value read here can be passed straight back to the setter.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set update mode.
        /// </summary>
        [CppManual]
        public static void RenderSurface_SetUpdateMode([CppType("RenderSurface*")] NativePtr surface,
            [CppType("RenderSurfaceUpdateMode")] uint mode)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                // The mode is a uint on this side even though its CppType names an enum, so any
                // uint value can be pushed; none is checked against the enum's members.
                stack.Push(ref mode);
                stack.Call(RenderSurface_SetUpdateMode_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Queue viewport update on next frame.
        /// </summary>
        [CppManual]
        public static void RenderSurface_QueueUpdate([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                // This wrapper only pushes the surface and runs the import; whether the request is
                // now pending can be read back through RenderSurface_IsUpdateQueued.
                stack.Call(RenderSurface_QueueUpdate_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return parent texture.
        /// </summary>
        [return: CppType("Texture*")]
        public static NativePtr RenderSurface_GetParentTexture([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetParentTexture_Import, savedTop);
                NativePtr result = default;
                // The popped handle is typed Texture* on the host, not Texture2D*, unlike the
                // handles the Texture2D wrappers return.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return usage.
        /// </summary>
        public static TextureUsage RenderSurface_GetUsage([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetUsage_Import, savedTop);
                TextureUsage result = TextureUsage.TEXTURE_STATIC;
                // Here the result is popped directly as the TextureUsage enum, not as a raw uint
                // like the update mode, so the host's value lands in that enum type with no range
                // check.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return multisampling level.
        /// </summary>
        public static int RenderSurface_GetMultiSample([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetMultiSample_Import, savedTop);
                int result = 0;
                // The level is read as an int, the same type the multiSample argument has in the
                // Texture2D wrappers.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return autoresolve flag.
        /// </summary>
        public static bool RenderSurface_GetAutoResolve([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetAutoResolve_Import, savedTop);
                bool result = false;
                // This flag is the read side of the autoResolve argument that the Texture2D
                // creation and resize wrappers push.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set linked rendertarget.
        /// </summary>
        public static void RenderSurface_SetLinkedRenderTarget([CppType("RenderSurface*")] NativePtr surface,
            [CppType("RenderSurface*")] NativePtr renderTarget)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // Both values are RenderSurface* handles. The surface being changed is pushed
                // first and the surface to link second, so swapping the arguments would link them
                // the other way around.
                stack.Push(ref surface);
                stack.Push(ref renderTarget);
                stack.Call(RenderSurface_SetLinkedRenderTarget_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Set linked depth-stencil surface.
        /// </summary>
        public static void RenderSurface_SetLinkedDepthStencil([CppType("RenderSurface*")] NativePtr surface,
            [CppType("RenderSurface*")] NativePtr depthStencil)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                // Same two-handle layout as RenderSurface_SetLinkedRenderTarget, with the
                // depth-stencil surface in the second slot.
                stack.Push(ref surface);
                stack.Push(ref depthStencil);
                stack.Call(RenderSurface_SetLinkedDepthStencil_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return current linked rendertarget.
        /// </summary>
        [return: CppType("RenderSurface*")]
        public static NativePtr RenderSurface_GetLinkedRenderTarget([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetLinkedRenderTarget_Import, savedTop);
                NativePtr result = default;
                // This reads back the handle set through RenderSurface_SetLinkedRenderTarget. No
                // check for a default handle happens here.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return current linked depth-stencil surface.
        /// </summary>
        [return: CppType("RenderSurface*")]
        public static NativePtr RenderSurface_GetLinkedDepthStencil([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                stack.Call(RenderSurface_GetLinkedDepthStencil_Import, savedTop);
                NativePtr result = default;
                // This reads back the handle set through RenderSurface_SetLinkedDepthStencil,
                // using the same one-push, one-pop frame.
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return whether is queued to update this frame.
        /// </summary>
        public static bool RenderSurface_IsUpdateQueued([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                // This flag lets callers see whether a RenderSurface_QueueUpdate request is still
                // pending.
                stack.Call(RenderSurface_IsUpdateQueued_Import, savedTop);
                bool result = false;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Return whether needs to do texture resolve.
        /// </summary>
        public static bool RenderSurface_IsResolveDirty([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                // The flag is popped the same way as the other bool queries, with false as the
                // local's starting value before Pop writes it.
                stack.Call(RenderSurface_IsResolveDirty_Import, savedTop);
                bool result = false;
                stack.Pop(out result, savedTop);
                return result;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Release the rendersurface.
        /// </summary>
        public static void RenderSurface_Release([CppType("RenderSurface*")] NativePtr surface)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int savedTop = stack.Top;
            try
            {
                stack.Push(ref surface);
                // Nothing is popped. After the import returns, only the finally block's restore of
                // the shared top remains.
                stack.Call(RenderSurface_Release_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        #endregion
    }
}
