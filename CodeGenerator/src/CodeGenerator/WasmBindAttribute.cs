/*
 * Declares attributes that carry binding settings for C++ code generation; they hold only values
 * and defaults, with no logic of their own, and the AttributeUsage on each limits where it may be
 * placed.
 */
namespace CodeGenerator;

[AttributeUsage(AttributeTargets.Class)]
internal class CppAutoBindAttribute : Attribute
{
    public string IncludeFile { get; set; }
    public string IncludeCode { get; set; }
    public string TypeMappings { get; set; }
    /// <summary>
    /// 默认使用 <xxx>_func 样式的方法名
    /// </summary>
    public string Separator { get; set; } = "_";
    /// <summary>
    /// 默认将方法转为帕斯卡样式
    /// </summary>
    public bool PascalCaseMethod { get; set; } = true;
    public string CastTemplate { get; set; } = "Cast";
    public string ThisParamSuffix { get; set; } = "Ptr";
    /// <summary>
    /// Null unless set, as is ThisGetter on CppBindAttribute.
    /// </summary>
    public string ThisGetter { get; set; } = null;
}
[AttributeUsage(AttributeTargets.Method)]
internal class CppManualAttribute : Attribute
{
}
[AttributeUsage(AttributeTargets.Method)]
internal class CppBindAttribute : Attribute
{
    public string ClassName { get; set; }
    public string MethodName { get; set; }
    public string Expression { get; set; }
    public string DefaultReturn { get; set; }
    public string ThisGetter { get; set; } = null;
}
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
internal class CppTypeAttribute : Attribute
{
    public string Type { get; }
    /// <summary>
    /// The C++ type text is fixed at construction and read-only afterward.
    /// </summary>
    public CppTypeAttribute(string type)
    {
        Type = type;
    }
}
