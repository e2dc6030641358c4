/*
 * Wraps the host's procedural-texture imports behind typed static methods that create a texture of
 * a given width and height, submit a byte payload, bind it to a material and unit, read a ulong
 * version, and release it. The long that Create returns is the id the other four methods push as
 * their first argument. Each wrapper pushes its arguments onto the shared UnmanagedMemoryStack in
 * a fixed order and calls the parameterless import with the Top recorded beforehand. It then pops
 * the typed result from that frame and restores Top in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using CodeGenerator;
using UrhoClientInterfaceDefinition;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Wasm host imports for procedural textures.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportProceduralTexture")]
    internal class BELRAVELImportProceduralTexture
    {
        [DllImport("BELRAVELImportProceduralTexture", EntryPoint = "BindMaterial_Import")]
        [WasmImportLinkage]
        private static extern void BindMaterial_Import();
        [DllImport("BELRAVELImportProceduralTexture", EntryPoint = "Create_Import")]
        [WasmImportLinkage]
        private static extern void Create_Import();
        [DllImport("BELRAVELImportProceduralTexture", EntryPoint = "GetContentVersion_Import")]
        [WasmImportLinkage]
        private static extern void GetContentVersion_Import();
        [DllImport("BELRAVELImportProceduralTexture", EntryPoint = "Release_Import")]
        [WasmImportLinkage]
        private static extern void Release_Import();
        [DllImport("BELRAVELImportProceduralTexture", EntryPoint = "Submit_Import")]
        [WasmImportLinkage]
        private static extern void Submit_Import();

        [CppManual]
        public static long Create(int width, int height)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Push order sets the frame layout the import sees: width first, then height, so
                // reordering these lines changes which value sits at the frame start.
                stack.Push(ref width);
                stack.Push(ref height);
                stack.Call(Create_Import, top);
                long id = 0;
                // The result is read at top, the same position where width was pushed, so the
                // host's reply occupies the start of the frame.
                stack.Pop(out id, top);
                return id;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static int Submit(long id, ReadOnlySpan<byte> payload)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref id);
                // The span is pushed after the id, so the id stays at the frame start as in the
                // other id-taking wrappers.
                stack.Push(payload);
                stack.Call(Submit_Import, top);
                int result = 0;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static bool BindMaterial(long id, NativePtr material, uint unit)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref id);
                stack.Push(ref material);
                // Before the call the frame holds id, material and unit in that order.
                stack.Push(ref unit);
                stack.Call(BindMaterial_Import, top);
                bool ok = false;
                stack.Pop(out ok, top);
                return ok;
            }
            finally
            {
                // Top is restored even if the import or Pop throws, so the pushed arguments never
                // stay on the shared stack.
                stack.Top = top;
            }
        }

        [CppManual]
        public static bool Release(long id)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref id);
                stack.Call(Release_Import, top);
                bool ok = false;
                stack.Pop(out ok, top);
                return ok;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static ulong GetContentVersion(long id)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref id);
                stack.Call(GetContentVersion_Import, top);
                ulong v = 0;
                // The ulong is popped from the frame start and returned unchanged; its meaning
                // comes from the host.
                stack.Pop(out v, top);
                return v;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
