/*
 * Declares attributes for import modules, imported types, method handling, C++ return kinds and
 * field read modes, together with the two enums those attributes take.
 */
namespace CodeGenerator;

[AttributeUsage(AttributeTargets.Class)]
internal class WasmImportAttribute : Attribute
{

    public string Module { get; set; }
}
/// <summary>
/// Like WasmMethodIgnore, this has no AttributeUsage, so it may be placed on any target.
/// </summary>
internal class WasmImportTypeAttribute : Attribute
{
    public string CppType { get; set; }
    public bool Virtual { get; set; }
    [Obsolete]
    public bool ExportByPtr { get; set; }
}
internal class WasmMethodIgnore : Attribute
{
}


[AttributeUsage(AttributeTargets.Method)]
internal class WasmMethodAttribute : Attribute
{
    public bool Ignore { get; set; } = false;
    public bool CppManualParameters { get; set; } = false;
    public bool CppManualReturn { get; set; } = false;
}

[AttributeUsage(AttributeTargets.ReturnValue)]
internal class WasmCppReturnAttribute : Attribute
{
    /// <summary>
    /// Kind and TypeName have private setters, so only a constructor fills them, and each
    /// constructor fills at most one; the other keeps Default or null.
    /// </summary>
    public CppReturnKind Kind { get; private set; } = CppReturnKind.Default;
    public string TypeName { get; private set; }
    public bool Manually { get; set; } = false;

    public WasmCppReturnAttribute() { }
    public WasmCppReturnAttribute(CppReturnKind returnKind)
    {
        Kind = returnKind;
    }
    public WasmCppReturnAttribute(string returnTypeName)
    {
        TypeName = returnTypeName;
    }
}

[AttributeUsage(AttributeTargets.Field)]
internal class WasmCppFieldAttribute : Attribute
{
    /// <summary>
    /// Each constructor sets just one of these two, leaving the other as null or
    /// CppFieldRead.Default.
    /// </summary>
    public string CppFieldName { get; private set; }
    public CppFieldRead CppFieldReadMode { get; private set; }

    public WasmCppFieldAttribute(CppFieldRead convertType)
    {
        CppFieldReadMode = convertType;
    }


    public WasmCppFieldAttribute(string cppFieldName)
    {
        CppFieldName = cppFieldName;
    }
}
internal enum CppReturnKind
{
    Default,
    Value,
    Reference,
    Pointer
}
internal enum CppFieldRead
{
    Default,
    AsSharedPtr,
    AsSharedPtrArray,
    AsMap,
    AsSharedPtrMap,
    AsLinkName,
    Ignore,
}
