/*
 * Exposes Urho3D JSONFile operations through the same push, call and pop protocol on the shared
 * UnmanagedMemoryStack. Text is parsed from and serialized to UTF8String values, and the root
 * value is read or replaced as raw JSONValue pointers. Each wrapper saves Top before pushing and
 * restores it in finally, so every call leaves the stack at the height it found it.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Runtime;

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// The CppAutoBind include code brings in the Urho3D JSONFile header, and the module name matches
/// the DllImport library of every import here.
/// </summary>
[WasmImport(Module = "BELRAVELImportJSONFile")]
[CppAutoBind(IncludeCode = """
#include <Urho3D/Resource/JSONFile.h>
using namespace Urho3D;
""")]
internal class BELRAVELImportJSONFile
{
    #region imports
    [DllImport("BELRAVELImportJSONFile")]
    [WasmImportLinkage]
    private static extern void JSONFile_FromString_Import();
    [DllImport("BELRAVELImportJSONFile")]
    [WasmImportLinkage]
    private static extern void JSONFile_ToString_Import();
    [DllImport("BELRAVELImportJSONFile")]
    [WasmImportLinkage]
    private static extern void JSONFile_CopyRoot_Import();
    [DllImport("BELRAVELImportJSONFile")]
    [WasmImportLinkage]
    private static extern void JSONFile_GetRootCopy_Import();
    [DllImport("BELRAVELImportJSONFile")]
    [WasmImportLinkage]
    private static extern void JSONFile_SetRoot_Import();
    #endregion
    

    #region "Methods"
    /// <summary>
    /// Pushes the file handle, then the source text, and pops a bool result produced by the native
    /// side.
    /// </summary>
    public static bool JSONFile_FromString(NativePtr file, UTF8String source)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(file);
            _stack.Push(source);
            _stack.Call(JSONFile_FromString_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind names the C++ method ToString. The indentation string is pushed after the handle,
    /// and the serialized text comes back as a UTF8String.
    /// </summary>
    [CppBind(MethodName = "ToString")]
    public static UTF8String JSONFile_ToString(NativePtr file, UTF8String indentation)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(file);
            _stack.Push(indentation);
            _stack.Call(JSONFile_ToString_Import, _top);
            UTF8String _returnValue = default;
            // This Pop call infers its type from the out variable instead of taking an explicit
            // UTF8String type argument; it reads the same type either way.
            _stack.Pop(out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Returns a JSONValue pointer as a NativePtr. This wrapper neither owns nor frees it.
    /// </summary>
    [CppManual]
    [return: CppType("JSONValue*")]
    public static NativePtr JSONFile_CopyRoot(NativePtr file)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(file);
            _stack.Call(JSONFile_CopyRoot_Import, _top);
            NativePtr _returnValue = default;
            _stack.Pop<NativePtr>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Same push and pop shape as JSONFile_CopyRoot, differing only in the import invoked.
    /// </summary>
    [CppManual]
    [return: CppType("JSONValue*")]
    public static NativePtr JSONFile_GetRootCopy(NativePtr file)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(file);
            _stack.Call(JSONFile_GetRootCopy_Import, _top);
            NativePtr _returnValue = default;
            _stack.Pop<NativePtr>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Void wrapper: the JSONValue* handle is pushed after the file handle and no result is popped.
    /// </summary>
    [CppManual]
    public static void JSONFile_SetRoot(NativePtr file, [CppType("JSONValue*")] NativePtr value)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(file);
            _stack.Push(value);
            _stack.Call(JSONFile_SetRoot_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    #endregion
}
