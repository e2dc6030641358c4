using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition;

[CppAutoBind(IncludeCode = @"#include <string>
#include <Urho3D/Scene/Component.h>
using namespace Urho3D;

#if SERVER_WASM
static String BELRAVELImportComponentQueryRuntime_ToString(const std::string& value)
{
    return String(value.c_str(), static_cast<unsigned>(value.size()));
}
#else
static const String& BELRAVELImportComponentQueryRuntime_ToString(const String& value)
{
    return value;
}
#endif")]
[WasmImport(Module = "BELRAVELImportComponentQueryRuntime")]
internal class BELRAVELImportComponentQueryRuntime
{
    [return: CppType("Scene*")]
    public static NativePtr Component_GetScene(NativePtr component)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(Component_GetScene_Import, top);
            NativePtr return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [return: CppType("Component*")]
    [CppBind(MethodName = "GetComponent")]
    public static NativePtr Component_GetComponentByHash(NativePtr component, StringHash type)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Push(ref type);
            memory.Call(Component_GetComponentByHash_Import, top);
            NativePtr return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [return: CppType("Component*")]
    [CppBind(Expression = "$this->GetComponent(StringHash(BELRAVELImportComponentQueryRuntime_ToString($1)))")]
    public static NativePtr Component_GetComponentByName(NativePtr component, UTF8String type)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Push(type);
            memory.Call(Component_GetComponentByName_Import, top);
            NativePtr return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportComponentQueryRuntime", EntryPoint = "Component_GetScene_Import")]
    [WasmImportLinkage]
    private extern static void Component_GetScene_Import();

    [DllImport("BELRAVELImportComponentQueryRuntime", EntryPoint = "Component_GetComponentByHash_Import")]
    [WasmImportLinkage]
    private extern static void Component_GetComponentByHash_Import();

    [DllImport("BELRAVELImportComponentQueryRuntime", EntryPoint = "Component_GetComponentByName_Import")]
    [WasmImportLinkage]
    private extern static void Component_GetComponentByName_Import();
}
