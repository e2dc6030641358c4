using System;

namespace CodeGenerator;
/// <summary>
/// 指定为wasm接口导入类
/// <para><b><see cref="Module"/></b>导入wasm模块名称</para>
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
internal class WasmImportAttribute : Attribute
{
    /// <summary>
    /// Name of the wasm module the imported functions are bound from; only classes can carry this
    /// attribute.
    /// </summary>
    public string Module { get; set; }

    public WasmImportAttribute() { }
    public WasmImportAttribute(string module) => Module = module;
}

/// <summary>
/// 指定为wasm接口导入类型
/// <para><b><see cref="CppType"/>&lt;ts&gt;</b> 此类型在c++中的名称
/// <para>如果是基础类型，例如int,则c++中也使用int</para>
/// <para>如果缺省，则使用csharp中的类型名</para>
/// <para>使用的是导出类型，如果有包一层的话就添加名字空间前缀，例如engine::engine::GameSpace</para>
/// </para>
/// <para><b><see cref="Virtual"/>&lt;ts&gt;</b> 修改为虚类型，以修改类型中的虚函数。如果此类没有导出类型，则自动转为虚类型</para>
/// </summary>
internal class WasmImportTypeAttribute : Attribute
{
    /// <summary>
    /// 此类型在c++中的名称
    /// <para>如果是基础类型，例如int,则c++中也使用int</para>
    /// <para>如果缺省，则使用csharp中的类型名</para>
    /// <para>使用的是导出类型，如果有包一层的话就添加名字空间前缀，例如engine::engine::GameSpace</para>
    /// </summary>
    public string CppType { get; set; }

    /// <summary>
    /// 修改为虚类型，以修改类型中的虚函数
    /// </summary>
    public bool Virtual { get; set; } = false;

    /// <summary>
    /// 该类型是否按指针声明在c++
    /// <para>强烈建议无论是导入导出类型都以指针导出</para>
    /// </summary>
    [Obsolete]
    public bool ExportByPtr { get; set; } = false;
}


/// <summary>
/// 忽略该方法的导入
/// </summary>
internal class WasmMethodIgnore : Attribute
{
}

/// <summary>
/// 手动处理该方法导入的参数和返回值
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
internal class WasmMethodAttribute : Attribute
{
    /// <summary>
    /// 忽略该方法的导入
    /// </summary>
    public bool Ignore { get; set; } = false;

    /// <summary>
    /// 手动声明参数类型（导入类型与出口类型不同）
    /// </summary>
    public bool CppManualParameters { get; set; } = false;


    /// <summary>
    /// 手动声明返回值的类型
    /// </summary>
    public bool CppManualReturn { get; set; } = false;
}

/// <summary>
/// 用于指定导入方法的返回值转换方式或类型
/// <para>
/// 例如，导入函数返回一个指针，在c#中应该是返回一个指针，但是该指针对应的在c++中的类型与返回值类型不同，
/// 此时可以使用如下代码将指针转换为期望的类型
///    *<c>return</c>
///    *<c>    _cast_&lt;<see href="__T"/>&gt;(&amp;ret_)</c>
/// </para>
/// <para> 这里提供了一些常见的转换方式，例如，可以通过引用，值，指针，默认值等四种方式来表示一个转换方式</para>
/// </summary>
[AttributeUsage(AttributeTargets.ReturnValue)]
internal class WasmCppReturnAttribute : Attribute
{
    /// <summary>
    /// 指定返回方式，例如通过引用，值，指针，默认值等
    /// </summary>
    public CppReturnKind Kind { get; private set; }

    /// <summary>
    /// 如果在c++中的类型不再是基础类型，例如<c>long</c>，则需要指定具体类型，例如<c>void</c>
    /// </summary>
    public string TypeName { get; private set; }

    /// <summary>
    /// 是否手动处理返回值，如果<c>true</c>，则根据在此属性所在的变量变量名如“ret_”来获取导入来的返回值
    /// </summary>
    public bool Manually { get; set; } = false;

    /// <summary>
    /// With no argument Kind stays Default and TypeName stays null.
    /// </summary>
    public WasmCppReturnAttribute() { }
    /// <summary>
    /// Sets only Kind; TypeName stays null.
    /// </summary>
    public WasmCppReturnAttribute(CppReturnKind returnKind)
    {
        this.Kind = returnKind;
    }
    /// <summary>
    /// Sets only TypeName; Kind stays Default.
    /// </summary>
    public WasmCppReturnAttribute(string returnTypeName)
    {
        this.TypeName = returnTypeName;
    }
}

/// <summary>
/// 用于指定在导出类型外公开的属性字段如何从导入类型内部读取出来
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
internal class WasmCppFieldAttribute : Attribute
{
    /// <summary>
    /// 获取c++导入的字段名
    /// </summary>
    public string CppFieldName { get; private set; }

    /// <summary>
    /// 获取c++导入的字段读取模式，如果引用类型则需要从指针获取，如果是其他类型例如array等则需要转换等
    /// </summary>
    public CppFieldRead CppFieldReadMode { get; private set; } = CppFieldRead.Default;

    /// <summary>
    /// Sets only the read mode; CppFieldName stays null.
    /// </summary>
    public WasmCppFieldAttribute(CppFieldRead readMode)
    {
        CppFieldReadMode = readMode;
    }

    /// <summary>
    /// 以自定义的语句获取字段
    /// </summary>
    /// <param name="cppFieldName"></param>
    public WasmCppFieldAttribute(string cppFieldName) => CppFieldName = cppFieldName;
}




/// <summary>
/// 生成cpp的导入文件
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
internal class CppAutoBindAttribute : Attribute
{
    /// <summary>
    /// 导入类型的代码的ts路径
    /// </summary>
    public string IncludeFile { get; set; }

    /// <summary>
    /// 额外包含的头文件
    /// </summary>
    public string IncludeCode { get; set; }

    /// <summary>
    /// 类型转换名，默认为Cast
    /// 类型转换 静态方法的方法名，例如 Cast&lt;ImageIcon&gt;进行类型转换
    /// <para> Cast&lt;T&gt;(obj)将导出类型转换为导入类型</para>
    /// c++样例：
    /// <code>
    ///static constexpr inline </code>
    ///<code>[[clang::always_inline]] </code>
    /// <code>[[clang::flatten]] </code>
    /// <code>T* Cast(M144E *meta_p)</code>
    /// <code>{</code>
    /// <code>    return reinterpret_cast&lt;T *&gt;(meta_p);</code>
    /// <code>}</code>
    /// </summary>
    public string CastTemplate { get; set; } = "Cast";


    /// <summary>
    /// 类型映射
    /// <para>误把c++ 类型映射为导出类型，例如
    /// <c>long long -&gt; UInt64</c></para>
    /// </summary>
    public string TypeMappings { get; set; }



    /// <summary>
    /// 获取当前对象对应的导入对象的方法
    /// <para> 例如 size_t GetInstanceByPtr(IMetaObject *);</para>
    /// </summary>
    public string ThisGetter { get; set; }

    /// <summary>
    /// 导入this参数的后缀，默认为Ptr
    /// </summary>
    public string ThisParamSuffix { get; set; } = "Ptr";


    /// <summary>
    /// 相邻单词的连接符，默认为_
    ///  T_SomeFunc
    /// </summary>
    public string Separator { get; set; } = "_";


    /// <summary>
    /// 导出方法是否Pascal命名方法
    /// </summary>
    public bool PascalCaseMethod { get; set; } = true;
}

/// <summary>
/// Marks a method whose binding is written by hand; it carries no settings.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
internal class CppManualAttribute : Attribute
{
}
/// <summary>
/// Per-method binding settings; every property is optional and left null when not set.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
internal class CppBindAttribute : Attribute
{
    /// <summary>
    /// ClassName and MethodName hold the target names on the c++ side; Expression holds custom code
    /// for the call.
    /// </summary>
    public string ClassName { get; set; }
    public string MethodName { get; set; }
    public string Expression { get; set; }
    /// <summary>
    /// Return value text used when the call cannot produce one.
    /// </summary>
    public string DefaultReturn { get; set; }

    /// <summary>
    /// 获取当前对象对应的导入对象的方法， 默认为 GetInstanceByPtr
    /// <para> 例如 size_t GetInstanceByPtr(IMetaObject *);</para>
    /// </summary>
    public string ThisGetter { get; set; }
}



/// <summary>
/// Overrides the c++ type written for one parameter or for the return value.
/// </summary>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
internal class CppTypeAttribute : Attribute
{
    public string Type { get; }
    public bool Manual { get; set; }
    /// <summary>
    /// The type string is stored as given; it is not checked here.
    /// </summary>
    public CppTypeAttribute(string type) => Type = type;
}

/// <summary>
/// c++导入字段的读取模式
/// </summary>
internal enum CppFieldRead
{
    /// <summary>
    /// The numeric values are set explicitly, so reordering the members does not change them.
    /// </summary>
    Default = 0,
    AsSharedPtr = 1,
    AsSharedPtrArray = 2,
    AsMap = 3,
    AsSharedPtrMap = 4,
    AsLinkName = 5,
    Ignore = 6,
    Optional = 7,
    ParentUniqueUTF8String = 8,
    ByDefault = 9,
    AsResource = 10,
    ArrayViewFull = 11,
    UTF8StringViewPairArray = 12,
    OptionalString = 13,
}

/// <summary>
/// 导入方法的返回方式
/// </summary>
internal enum CppReturnKind
{
    /// <summary>
    /// The numeric values are set explicitly, so reordering the members does not change them.
    /// </summary>
    Default = 0,
    Value = 1,
    Reference = 2,
    Pointer = 3,
    Array = 4,
    StdVector = 5,
    JSON = 6,
    Temporary = 7,
    Data = 8,
    Struct = 9,
    PopByteView = 10,
    VectorToArray = 11,
    UTF8String = 12,
    Structured = 13,
    UniquePtrVectorOfRawPtr = 14,
    StdString = 15,
    Ptr = 16,
    Object = 17,
    TypeWithoutCppReturnAttribute = 18,
}
