using System;

namespace CodeGenerator;


/// <summary>
/// 指定为wasm接口导出类
/// <para><b><see cref="Prefix"/></b>为前缀，例如Engine_</para>
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public class WasmExportAttribute : Attribute
{
    /// <summary>
    /// Prefix put before each exported name, e.g. Engine_.
    /// </summary>
    public string Prefix { get; set; }
}



/// <summary>
/// 指定为wasm接口导出类型
/// <para><b><see cref="Constructible"/></b>该类型的对象是否可构造？</para>
/// <para><b><see cref="Copyable"/></b>该类型的对象是否可拷贝？</para>
/// <para><b><see cref="CppType"/>&lt;ts&gt;</b> 此类型在c++中的名称
/// <para>如果是基础类型，例如<b>int</b>,则c++中也使用<b>int</b></para>
/// <para>如果缺省，则使用csharp中的类型名</para>
/// <para>使用的是导出类型，如果有包一层的话就添加名字空间前缀，例如engine::GameSpace</para>
/// </para>
/// <para><b><see cref="Include"/>&lt;ts&gt;</b> 包含此类型的c++头文件，例如header/GameSpace.h </para>
/// </summary>
public class WasmExportTypeAttribute : Attribute
{
    /// <summary>
    /// 此类型在c++中的名称
    /// <para>如果是基础类型，例如<b>int</b>,则c++中也使用<b>int</b></para>
    /// <para>如果缺省，则使用csharp中的类型名</para>
    /// <para>使用的是导出类型，如果有包一层的话就添加名字空间前缀，例如engine::engine::GameSpace</para>
    /// </summary>
    public string CppType { get; set; }

    /// <summary>
    /// 包含此类型的c++头文件，例如header/GameSpace.h 
    /// </summary>
    public string Include { get; set; }

    /// <summary>
    /// 该类型是否按指针导出到c++
    /// </summary>
    [Obsolete("待废弃")]
    public bool ExportByPtr { get; set; } = false;


    /// <summary>
    /// 该类型是否可拷贝？
    /// </summary>
    public bool Copyable { get; set; } = true;
    /// <summary>
    /// 该类型的对象是否可构造？
    /// </summary>
    public bool Constructible { get; set; } = true;
}

/// <summary>
/// 指定为wasm接口导出的类型的字段
/// <para>有时C#内存布局与C++内存布局差异较大，则额外为导出类型的字段指定cpp代码</para>
/// </summary>
[Obsolete]
public class WasmExportFieldAttribute : Attribute
{
    /// <summary>
    /// 导入的读取字段的测函数
    /// <para><b>I</b>将被替换为导入模块</para>
    /// <para><b>T</b>将被替换为导入类型</para>
    /// <para>例如：$"I_{nameof(DataStream)}_{nameof(DataStream.ReadUint32)}__T"</para>
    /// </summary>
    public string CppImportGetter { get; set; }

    /// <summary>
    /// 导入的写入字段的侧函数
    /// <para><b>I</b>将被替换为导入模块</para>
    /// <para><b>T</b>将被替换为导入类型</para>
    /// <para>例如：$"I_{nameof(DataStream)}_{nameof(DataStream.Write)}__T"</para>
    /// </summary>
    public string CppImportSetter { get; set; }



    /// <summary>
    /// 导出的读取字段的值
    /// <para><b>I</b>将被替换为当前函数名</para>
    /// <para><b>L</b>将被替换为l_text参数</para>
    /// <para>例如：$"I_{nameof(ExportText.Length)}({GameExport.l_text} L_)"</para>
    /// </summary>
    public string CppGetter { get; set; }
    /// <summary>
    /// 导出的写入字段的值
    /// <para><b>I</b>将被替换为当前函数名</para>
    /// <para><b>L</b>将被替换为l_text参数</para>
    /// <para><b>V</b>将被替换为set函数的参数：value</para>
    /// <para>例如：$"I_{nameof(ExportText.Length)}({GameExport.l_text} L_) = V_"</para>
    /// </summary>
    public string CppSetter { get; set; }



    /// <summary>
    /// 导出的读取字段的值
    /// <para><b>I</b>将被替换为当前函数名</para>
    /// <para><b>L</b>将被替换为l_text参数</para>
    /// <para>如果未指定<see cref="CppGetter"/>和<see cref="CppSetter"/>,则使用此值</para>
    /// <para>如果指定了<see cref="CppGetter"/>和<see cref="CppSetter"/>,则忽略此值</para>
    /// <para>例如：cpp_emscripten_property(UIWindow,type)</para>
    /// <para>等价于：
    /// <b>EMSCRIPTEN_BINDINGS(UIWindow) 
    /// <br />{</b>
    /// <br />    emscripten::class_&lt;UIWindow&gt;("UIWindow")
    /// <br />         .property("type", &amp;UIWindow::GetType, &amp;UIWindow::SetType);;
    /// <br /><b>}</b></para>
    ///</summary>
    public string CppField { get; set; }
}
