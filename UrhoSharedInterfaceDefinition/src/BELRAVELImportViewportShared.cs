/*
 * Exposes native viewport operations to managed code, with every public wrapper following one
 * calling pattern. Each wrapper takes the shared UnmanagedMemoryStack instance and saves its Top.
 * It pushes the arguments in the order the native side reads them and invokes a parameterless
 * import that works through that stack. It then pops any result from the saved position and resets
 * Top in a finally block. Native objects pass as EngineCommon.NativePtr handles, while rectangles,
 * rays and vectors are pushed and popped as whole structs.
 */
using CodeGenerator;
using System.Linq;
using System.Runtime.InteropServices;


namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The module name here matches the one given to every DllImport below; the include block
    /// supplies the viewport, camera and scene headers named by the CppBind expressions and CppType
    /// attributes.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportViewport")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Viewport.h>
#include <Urho3D/Graphics/Camera.h>
#include <Urho3D/Scene/Scene.h>
using namespace Urho3D;")]
    internal class BELRAVELImportViewportShared
    {
        /// <summary>
        /// Imports take no parameters and return nothing, so arguments and results pass only
        /// through the shared memory stack; an import is only meaningful between its wrapper's
        /// pushes and its pop.
        /// </summary>
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_Create_Import();

        /// <summary>
        /// The native side casts the first pushed handle to Scene and the second to Camera. When
        /// the scene cast yields null, no viewport is built and a null pointer comes back. A null
        /// camera is still passed to the new viewport along with the scene's context.
        /// </summary>
        [CppBind(Expression = "([&]() { auto* sceneNode = $0.Cast<Scene>(); auto* cameraNode = $1.Cast<Camera>(); return sceneNode ? new Viewport(sceneNode->GetContext(), sceneNode, cameraNode) : nullptr; })()")]
        [return: CppType("Viewport*")]
        public static EngineCommon.NativePtr Viewport_Create([CppType("Scene*")] EngineCommon.NativePtr scene, [CppType("Camera*")] EngineCommon.NativePtr camera)
        {
            // The same instance is used by every wrapper in this class, so each call works on top
            // of whatever the stack already holds.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // The saved Top marks the base of this call's frame; it is handed to Call and Pop and
            // restored at the end.
            int top = stack.Top;
            try
            {
                // Push order is the argument order the native expression reads: scene first as $0,
                // camera second as $1.
                stack.Push(ref scene);
                stack.Push(ref camera);
                // Call is given the same saved base that Pop uses below, not the position the
                // pushes reached.
                stack.Call(Viewport_Create_Import, top);
                // The result is read relative to the saved Top rather than from wherever the
                // pushes left the stack.
                stack.Pop(out EngineCommon.NativePtr result, top);
                return result;
            }
            finally
            {
                // Restoring Top in finally discards the pushed arguments even when Call or Pop
                // throws, so the next wrapper starts from the same base it would have had without
                // this call.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Import used by Viewport_GetCamera further down.
        /// </summary>
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetCamera_Import();

        //public void SetScene(Scene* scene);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetScene_Import();

        /// <summary>
        /// Setters push the viewport handle ahead of the value and pop nothing; only the finally
        /// block moves Top after the call.
        /// </summary>
        public static void Viewport_SetScene(EngineCommon.NativePtr viewport, [CppType("Scene*")] EngineCommon.NativePtr scene)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref scene);
                stack.Call(Viewport_SetScene_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public Scene* GetScene() const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetScene_Import();

        /// <summary>
        /// Getters push only the viewport handle and read the returned handle back from the saved
        /// base.
        /// </summary>
        [return: CppType("Scene*")]
        public static EngineCommon.NativePtr Viewport_GetScene(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_GetScene_Import, top);
                stack.Pop(out EngineCommon.NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }


        //public void SetCamera(Camera* camera);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetCamera_Import();

        /// <summary>
        /// Same frame layout as Viewport_SetScene: viewport handle first, camera handle second.
        /// </summary>
        public static void Viewport_SetCamera(EngineCommon.NativePtr viewport, [CppType("Camera*")] EngineCommon.NativePtr camera)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref camera);
                stack.Call(Viewport_SetCamera_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public Camera* GetCamera() const;
        [return: CppType("Camera*")]
        public static EngineCommon.NativePtr Viewport_GetCamera(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_GetCamera_Import, top);
                stack.Pop(out EngineCommon.NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public Camera* GetCullCamera() const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetCullCamera_Import();

        /// <summary>
        /// The cull camera is fetched through its own import, separately from the camera returned
        /// by Viewport_GetCamera.
        /// </summary>
        [return: CppType("Camera*")]
        public static EngineCommon.NativePtr Viewport_GetCullCamera(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_GetCullCamera_Import, top);
                stack.Pop(out EngineCommon.NativePtr result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public void SetCullCamera(Camera* camera);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetCullCamera_Import();

        /// <summary>
        /// Pushes viewport then camera; no cast or null check is applied on the managed side.
        /// </summary>
        public static void Viewport_SetCullCamera(EngineCommon.NativePtr viewport, [CppType("Camera*")] EngineCommon.NativePtr camera)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref camera);
                stack.Call(Viewport_SetCullCamera_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public void SetRect(const IntRect& rect);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetRect_Import();

        /// <summary>
        /// $this is the first pushed value, the viewport, and $1 to $4 are the coordinates in push
        /// order. The pushes below must therefore stay left, top, right, bottom to match the
        /// IntRect constructor. For example, arguments 10, 20, 110, 220 reach native code as
        /// IntRect(10, 20, 110, 220).
        /// </summary>
        [CppBind(Expression = "$this->SetRect(IntRect($1, $2, $3, $4))")]
        public static void Viewport_SetRect(EngineCommon.NativePtr viewport, int left, int top, int right, int bottom)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // Named stackTop because the parameter top already holds the rectangle's upper edge;
            // saving into top would overwrite that coordinate before it is pushed and lose the
            // frame base.
            int stackTop = stack.Top;
            try
            {
                // Five values go on in sequence: one handle followed by four ints.
                stack.Push(ref viewport);
                stack.Push(ref left);
                stack.Push(ref top);
                stack.Push(ref right);
                stack.Push(ref bottom);
                stack.Call(Viewport_SetRect_Import, stackTop);
            }
            finally
            {
                stack.Top = stackTop;
            }
        }

        //const IntRect& GetRect() const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetRect_Import();

        /// <summary>
        /// The rectangle comes back as one IntRect struct popped from the frame base, not as four
        /// separate ints.
        /// </summary>
        public static IntRect Viewport_GetRect(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_GetRect_Import, top);
                stack.Pop(out IntRect result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public void SetDrawDebug(bool enable);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetDrawDebug_Import();

        /// <summary>
        /// The flag is pushed as a managed bool right after the handle; Viewport_GetDrawDebug pops
        /// it back with the same type.
        /// </summary>
        public static void Viewport_SetDrawDebug(EngineCommon.NativePtr viewport, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref enable);
                stack.Call(Viewport_SetDrawDebug_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        //bool GetDrawDebug() const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetDrawDebug_Import();

        /// <summary>
        /// Reads the debug flag with a bool pop from the saved base.
        /// </summary>
        public static bool Viewport_GetDrawDebug(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_GetDrawDebug_Import, top);
                stack.Pop(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public void SetViewClusterEnabled(bool enable);
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_SetViewClusterEnabled_Import();

        /// <summary>
        /// Same layout as the debug setter: handle first, then the bool flag.
        /// </summary>
        public static void Viewport_SetViewClusterEnabled(EngineCommon.NativePtr viewport, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref enable);
                stack.Call(Viewport_SetViewClusterEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        //public bool IsViewClusterEnabled() const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_IsViewClusterEnabled_Import();

        /// <summary>
        /// Pops a bool from the frame base after the import runs.
        /// </summary>
        public static bool Viewport_IsViewClusterEnabled(EngineCommon.NativePtr viewport)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Call(Viewport_IsViewClusterEnabled_Import, top);
                stack.Pop(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //Ray GetScreenRay(int x, int y) const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_GetScreenRay_Import();

        /// <summary>
        /// x and y are pushed in that order after the handle, and the native side leaves a Ray
        /// struct at the saved base.
        /// </summary>
        public static Ray Viewport_GetScreenRay(EngineCommon.NativePtr viewport, int x, int y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Call(Viewport_GetScreenRay_Import, top);
                stack.Pop(out Ray result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //IntVector2 WorldToScreenPoint(const Vector3& worldPosition) const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_WorldToScreenPoint_Import();

        /// <summary>
        /// The Vector3 is pushed as one struct after the handle, and the result pops back as an
        /// integer IntVector2 screen point.
        /// </summary>
        public static IntVector2 Viewport_WorldToScreenPoint(EngineCommon.NativePtr viewport, Vector3 worldPosition)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref worldPosition);
                stack.Call(Viewport_WorldToScreenPoint_Import, top);
                stack.Pop(out IntVector2 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        //Vector3 ScreenToWorldPoint(int x, int y, float depth) const;
        [DllImport("BELRAVELImportViewport")]
        [WasmImportLinkage]
        private static extern void Viewport_ScreenToWorldPoint_Import();

        /// <summary>
        /// Arguments go on as handle, x, y, depth. The float follows the two ints, so reordering
        /// the pushes would feed values to the wrong native parameters.
        /// </summary>
        public static Vector3 Viewport_ScreenToWorldPoint(EngineCommon.NativePtr viewport, int x, int y, float depth)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref viewport);
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref depth);
                stack.Call(Viewport_ScreenToWorldPoint_Import, top);
                // The world point comes back as a Vector3 popped from the saved base.
                stack.Pop(out Vector3 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
