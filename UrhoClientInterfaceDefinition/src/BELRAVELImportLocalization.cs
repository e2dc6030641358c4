/*
 * Wraps a native localization service whose imports take no parameters and return nothing, so
 * arguments and results travel through the shared UnmanagedMemoryStack instead. Each public method
 * records the stack top, pushes its arguments (the localization pointer first, when it takes one),
 * calls the matching import with that recorded top, and pops any result relative to the same top.
 * A finally block then resets the top, which discards the pushed arguments and the result slot
 * even when the call throws. The attributes record the import module name, C++ include text and
 * the C++ pointer types of NativePtr parameters and results.
 */
using System.Runtime.InteropServices;

using CodeGenerator;

using EngineCommon;

using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// The import module name is the same string as the library name on every DllImport below, so both
/// import routes name one module.
/// </summary>
[WasmImport(Module = "BELRAVELImportLocalization")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Resource/Localization.h>\r\n#include <Urho3D/Resource/JSONValue.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportLocalization
{

    /// <summary>
    /// Every extern here has an empty signature; the wrappers below push arguments before calling
    /// it and pop results after, so an import must not be called directly without building that
    /// stack frame.
    /// </summary>
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_Get_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetCurrentLanguageIndex_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetLanguage_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetLanguageByIndex_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetLanguageIndex_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetLanguageIndexByName_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetNumLanguages_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_GetSubsystem_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_LoadJSON_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_LoadJSONFile_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_LoadSingleLanguageJSON_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_Reset_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_Set_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_SetCurrent_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_SetForLanguage_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_SetLanguageByIndex_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_SetLanguageByName_Import();
    [DllImport("BELRAVELImportLocalization")]
    [WasmImportLinkage]
    private static extern void Localization_SetLanguageValue_Import();

    /// <summary>
    /// Get subsystem.
    /// </summary>
    [CppManual]
    [return: CppType("Localization*")]
    public static NativePtr Localization_GetSubsystem()
    {
        // The stack is one shared instance, so each wrapper must leave its top exactly as it found
        // it for callers higher up to keep their own frames intact.
        var stack = UnmanagedMemoryStack.Instance;
        // The captured top is the base of this call's frame. Call and Pop both receive it, so the
        // result is located from the frame start rather than from wherever the top ends up after
        // the native call.
        var topInitial = stack.Top;

        try
        {
            // Nothing is pushed before this call, so the frame is empty and the only data
            // exchanged is the returned pointer.
            stack.Call(Localization_GetSubsystem_Import, topInitial);

            NativePtr ret_;
            ret_ = default;
            // The pointer is read back at the recorded frame base. If the native side writes
            // nothing, ret_ keeps whatever Pop assigns, so callers should not assume a non-null
            // pointer.
            stack.Pop<NativePtr>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            // Resetting the top in finally keeps the shared stack balanced whether the call
            // returns normally or throws.
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get number of supported languages.
    /// </summary>
    [CppManual]
    public static int Localization_GetNumLanguages(
        [CppType("Localization*")] NativePtr localization)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            // The localization pointer goes in first. The native side reads arguments in push
            // order, so swapping pushes would hand it the wrong values.
            stack.Push(ref localization);
            stack.Call(Localization_GetNumLanguages_Import, topInitial);

            int ret_ = 0;
            // The int result is read at the frame base, which is the same place the pushed pointer
            // started. The result slot therefore reuses the argument area.
            stack.Pop<int>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get index of the current language.
    /// </summary>
    [CppManual]
    public static int Localization_GetCurrentLanguageIndex(
        [CppType("Localization*")] NativePtr localization)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // This follows the same frame layout as the language count call, with only the import
            // differing.
            stack.Call(Localization_GetCurrentLanguageIndex_Import, topInitial);

            int ret_ = 0;
            stack.Pop<int>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get index by language name.
    /// </summary>
    [CppManual]
    public static int Localization_GetLanguageIndex(
        [CppType("Localization*")] NativePtr localization, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // Strings are pushed by value through the UTF8String overload, while pointers and ints
            // go through the ref overload. Keep each argument on its matching overload.
            stack.Push(language);
            stack.Call(Localization_GetLanguageIndex_Import, topInitial);

            int ret_ = 0;
            stack.Pop<int>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get index by language name.
    /// </summary>
    [CppManual]
    public static int Localization_GetLanguageIndexByName(
        [CppType("Localization*")] NativePtr localization, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(language);
            // This has the same arguments and push order as Localization_GetLanguageIndex; only
            // the import differs. Any difference in behaviour between the two lies on the native
            // side.
            stack.Call(Localization_GetLanguageIndexByName_Import, topInitial);

            int ret_ = 0;
            stack.Pop<int>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get language name of the current language.
    /// </summary>
    [CppManual]
    public static UTF8String Localization_GetLanguage(
        [CppType("Localization*")] NativePtr localization)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Call(Localization_GetLanguage_Import, topInitial);

            UTF8String ret_;
            ret_ = default;
            // The untyped Pop picks the UTF8String overload, which pairs with the string Push used
            // for inputs.
            stack.Pop(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get name of language by index.
    /// </summary>
    [CppManual]
    public static UTF8String Localization_GetLanguageByIndex(
        [CppType("Localization*")] NativePtr localization, int index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // The index is pushed unchanged with no range check here. A negative value or one past
            // the language count reaches the native side as is.
            stack.Push(ref index);
            stack.Call(Localization_GetLanguageByIndex_Import, topInitial);

            UTF8String ret_;
            ret_ = default;
            stack.Pop(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Set language by index.
    /// </summary>
    [CppManual]
    public static void Localization_SetLanguageByIndex(
        [CppType("Localization*")] NativePtr localization, int index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(ref index);
            // Void wrappers pop nothing. The finally reset alone clears the pushed pointer and
            // index.
            stack.Call(Localization_SetLanguageByIndex_Import, topInitial);
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Set language by language name.
    /// </summary>
    [CppManual]
    public static void Localization_SetLanguageByName(
        [CppType("Localization*")] NativePtr localization, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(language);
            // The language name is the second pushed value, after the pointer, matching the read
            // order the import expects.
            stack.Call(Localization_SetLanguageByName_Import, topInitial);
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Get string in the current language by id.
    /// </summary>
    [CppManual]
    public static UTF8String Localization_Get(
        [CppType("Localization*")] NativePtr localization, UTF8String id)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // The id follows the pointer. The looked-up string is then popped from the frame base.
            stack.Push(id);
            stack.Call(Localization_Get_Import, topInitial);

            UTF8String ret_;
            ret_ = default;
            stack.Pop(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Add or change string.
    /// </summary>
    [CppManual]
    public static bool Localization_Set(
        [CppType("Localization*")] NativePtr localization, UTF8String id, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(id);
            // The order is pointer, id, value. Passing value before id would store the id text
            // under the value's key.
            stack.Push(value);
            stack.Call(Localization_Set_Import, topInitial);

            bool ret_ = false;
            // The bool pushed back by the native set reports its outcome. This wrapper only
            // returns it and takes no action on false.
            stack.Pop<bool>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Add or change string for the specified language.
    /// </summary>
    [CppManual]
    public static bool Localization_SetForLanguage(
        [CppType("Localization*")] NativePtr localization, UTF8String id, UTF8String value, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(id);
            stack.Push(value);
            // The language goes last, after id and value. Localization_SetLanguageValue uses the
            // same four-argument layout with a different import.
            stack.Push(language);
            stack.Call(Localization_SetForLanguage_Import, topInitial);

            bool ret_ = false;
            stack.Pop<bool>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Add or change string for the current language.
    /// </summary>
    [CppManual]
    public static bool Localization_SetCurrent(
        [CppType("Localization*")] NativePtr localization, UTF8String id, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(id);
            stack.Push(value);
            // This matches the three-argument layout of Localization_Set exactly. Which language
            // receives the string is decided only by the import called.
            stack.Call(Localization_SetCurrent_Import, topInitial);

            bool ret_ = false;
            stack.Pop<bool>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Add or change string for the specified language.
    /// </summary>
    [CppManual]
    public static bool Localization_SetLanguageValue(
        [CppType("Localization*")] NativePtr localization, UTF8String id, UTF8String value, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(id);
            stack.Push(value);
            stack.Push(language);
            // This has the same push sequence as Localization_SetForLanguage, so the two wrappers
            // are interchangeable at the stack level.
            stack.Call(Localization_SetLanguageValue_Import, topInitial);

            bool ret_ = false;
            stack.Pop<bool>(out ret_, topInitial);

            return ret_;
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Clear all languages and string assignments.
    /// </summary>
    [CppManual]
    public static void Localization_Reset(
        [CppType("Localization*")] NativePtr localization)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // Only the pointer is pushed, and no result is read, so the frame holds a single
            // argument.
            stack.Call(Localization_Reset_Import, topInitial);
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Load from a JSON data value.
    /// </summary>
    [CppManual]
    public static void Localization_LoadJSON(
        [CppType("Localization*")] NativePtr localization, [CppType("JSONValue*")] NativePtr source)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // The JSON source is passed as a raw pointer, not as parsed content. The caller must
            // keep that native value alive for the duration of the call.
            stack.Push(ref source);
            stack.Call(Localization_LoadJSON_Import, topInitial);
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Load JSON from a single language version.
    /// </summary>
    [CppManual]
    public static void Localization_LoadSingleLanguageJSON(
        [CppType("Localization*")] NativePtr localization, [CppType("JSONValue*")] NativePtr source, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            stack.Push(ref source);
            // The language name follows the source pointer. Together they form a three-slot frame
            // with the localization pointer first.
            stack.Push(language);
            stack.Call(Localization_LoadSingleLanguageJSON_Import, topInitial);
        }
        finally
        {
            stack.Top = topInitial;
        }
    }
    /// <summary>
    /// Load a JSON file.
    /// </summary>
    [CppManual]
    public static void Localization_LoadJSONFile(
        [CppType("Localization*")] NativePtr localization, UTF8String resourceName, UTF8String language)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var topInitial = stack.Top;

        try
        {
            stack.Push(ref localization);
            // The resource name precedes the language string. This order must match the import,
            // because both are UTF8String and a swap would not be caught by the compiler.
            stack.Push(resourceName);
            stack.Push(language);
            stack.Call(Localization_LoadJSONFile_Import, topInitial);
        }
        finally
        {
            // The reset here also drops both pushed strings. Nothing from this frame survives the
            // call.
            stack.Top = topInitial;
        }
    }
}
