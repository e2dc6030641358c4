/*
 * Binds one native viewport operation. Viewport_SetRenderPathFromFile pushes the viewport handle
 * and then the XML path onto the shared stack, calls the parameterless import with the saved Top,
 * and pops a bool. It restores Top in a finally block.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Managed entry point for viewport render setup. It uses the same shared-stack call convention
    /// as BELRAVELImportVideoPlayer.
    /// </summary>
    [WasmImportAttribute(Module  = "BELRAVELImportViewport")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Viewport.h>
#include <Urho3D/Scene/Scene.h>
#include <Urho3D/Graphics/Camera.h>
using namespace Urho3D;")]
    class BELRAVELImportViewport
    {
        [DllImport("BELRAVELImportViewport", EntryPoint = "Viewport_SetRenderPathFromFile_Import"), WasmImportLinkage]
        private static extern void Viewport_SetRenderPathFromFile_Import();
        /// <summary>
        /// Unlike the video player handles, the viewport parameter carries no CppType annotation.
        /// The push order, handle then path, sets the argument layout, and Top is reset even if the
        /// call throws.
        /// </summary>
        [CppManual]
        public static bool Viewport_SetRenderPathFromFile(NativePtr viewport, UTF8String xmlPath)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;

            try
            {
                stack.Push(viewport);
                stack.Push(xmlPath);

                stack.Call(Viewport_SetRenderPathFromFile_Import, top);

                bool retval;
                stack.Pop(out retval, top);

                return retval;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
