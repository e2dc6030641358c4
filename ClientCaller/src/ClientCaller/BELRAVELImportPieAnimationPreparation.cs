/*
 * Sends a pie animation preparation request to a host import through a shared unmanaged memory
 * stack rather than through call parameters. Request saves the stack top, pushes the four
 * arguments, calls the parameterless import with that top as the frame base, then pops the UTF-8
 * result.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.JavaScript;
using System.Runtime.InteropServices.Marshalling;
using CodeGenerator;
using ClientInterfaceDefinition.Service;
using EngineCommon;

namespace ClientCaller;

[WasmImport(Module = "BELRAVELImportPieAnimationPreparation")]
[CppAutoBind(IncludeCode = "#include <Wasm/InterfaceDefinition/ClientInterfaceDefinition/PieAnimationPreparationImpl.inl>")]
internal class BELRAVELImportPieAnimationPreparation {
    [DllImport("BELRAVELImportPieAnimationPreparation", EntryPoint = "Request_Import")]
    [WasmImportLinkage]
    static extern void Request_Import();

    [CppBind(Expression = "RequestPieAnimationPreparationNative(env, $0, $1, $2, $3)")]
    [return: WasmCppReturn(CppReturnKind.UTF8String)]
    public static UTF8String Request(UTF8String modelPrefabPath, UTF8String sourceAnimationPath, bool force, bool query) {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            // The push order has to match the $0..$3 order in the native binding expression, so
            // reordering these lines would swap the arguments.
            stack.Push(modelPrefabPath);
            stack.Push(sourceAnimationPath);
            stack.Push(ref force);
            stack.Push(ref query);
            stack.Call(Request_Import, top);
            UTF8String result1;
            result1 = default;
            stack.Pop(out result1, top);
            return result1;
        }
        finally {
            // This runs even if the call or the pop throws, so the pushed frame is always
            // released.
            stack.Top = top;
        }
    }
};
