/*
 * Declares attributes for marking exported classes and types, each holding settings only;
 * WasmExportAttribute is limited to classes, while the other two carry no AttributeUsage.
 */
namespace CodeGenerator;

[AttributeUsage(AttributeTargets.Class)]
public class WasmExportAttribute : Attribute
{
    /// <summary>
    /// 生成代码主目录下的子目录名, 同时也是生成 cpp 文件时的 namespace 名
    /// </summary>
    public string Prefix { get; set; }

}
/// <summary>
/// Without AttributeUsage it may be applied to any target, once per target, and is inherited.
/// </summary>
public class WasmExportTypeAttribute : Attribute
{
    public bool Copyable { get; set; } = true;
    public bool Constructible { get; set; } = true;
    public string CppType { get; set; }
    [Obsolete("待废弃")]
    public bool ExportByPtr { get; set; }
    public string Include { get; set; }
}

//废弃的特性
[Obsolete]
public class WasmExportFieldAttribute : Attribute
{
    public string CppImportGetter{ get; set; }
    public string CppImportSetter{ get; set; }
    public string CppGetter{ get; set; }    
    public string CppSetter{ get; set; }
    public string CppField { get; set; }
}
