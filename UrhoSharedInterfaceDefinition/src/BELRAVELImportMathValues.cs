/*
 * Declares the WebAssembly host imports for operations on the Urho3D math value types Color,
 * IntRect, Matrix3, Matrix3x4, Matrix4, Quaternion, Rect, StringHash, Vector2, Vector3 and
 * Vector4, one private static extern per operation, grouped by type prefix in ordinal name order.
 * WasmImportLinkage makes each DllImport a WebAssembly import keyed by library name and
 * EntryPoint, so binding happens when the module is instantiated rather than on first call. Every
 * declaration takes no parameters and returns void, so no value passes through these signatures.
 * Being private members of a partial class, they are callable only from this class's own code.
 * CA1400, which checks P/Invoke entry points against a library file, is switched off for the file.
 */
#pragma warning disable CS8500
#pragma warning disable CA1400

namespace UrhoSharedInterfaceDefinition
{
    using System;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.JavaScript;
    using System.Runtime.Versioning;
    using CodeGenerator;

    [WasmImport(Module = "BELRAVELImportMathValues")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Math/Color.h>\r\n" +
"#include <Urho3D/Math/Matrix3.h>\r\n" +
"#include <Urho3D/Math/Matrix3x4.h>\r\n" +
"#include <Urho3D/Math/Matrix4.h>\r\n" +
"#include <Urho3D/Math/Quaternion.h>\r\n" +
"#include <Urho3D/Math/Rect.h>\r\n" +
"#include <Urho3D/Math/StringHash.h>\r\n" +
"#include <Urho3D/Math/Vector2.h>\r\n" +
"#include <Urho3D/Math/Vector3.h>\r\n" +
"#include <Urho3D/Math/Vector4.h>\r\n" +
"using namespace Urho3D;")]
    internal partial class BELRAVELImportMathValues
    {
        /// <summary>
        /// Every import in this class shares one pattern, and this first one shows it. The library
        /// name is taken from nameof(BELRAVELImportMathValues) and must match the Module string in the
        /// WasmImport attribute on the class. Renaming the class changes this name but leaves the
        /// attribute string as it is, so the two would point at different host modules and no
        /// import would resolve. The EntryPoint text is the exact symbol the host must export under
        /// that module. A spelling change on either side leaves the script unable to link or unable
        /// to load.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Abs_Import")]
        [WasmImportLinkage]
        private static extern void Color_Abs_Import();

        /// <summary>
        /// Like every import below, this one has an empty parameter list and a void return, so a
        /// host function that expects arguments or yields a value under this symbol would fail the
        /// WebAssembly import type check at instantiation.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Add_Import")]
        [WasmImportLinkage]
        private static extern void Color_Add_Import();

        /// <summary>
        /// Only the EntryPoint string decides which host export binds; renaming the C# method
        /// changes what callers in this class write, not the binding.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Average_Import")]
        [WasmImportLinkage]
        private static extern void Color_Average_Import();

        /// <summary>
        /// WebAssembly import names match byte for byte, so letter case in this string matters.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Black_Import")]
        [WasmImportLinkage]
        private static extern void Color_Black_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Blue_Import")]
        [WasmImportLinkage]
        private static extern void Color_Blue_Import();

        /// <summary>
        /// Standard WebAssembly instantiation needs every import resolved, so one unresolved symbol
        /// here blocks the module as a whole rather than only this call.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Chroma_Import")]
        [WasmImportLinkage]
        private static extern void Color_Chroma_Import();

        /// <summary>
        /// A separate symbol from IntRect_Clipped_Import and Rect_Clipped_Import, which share the
        /// operation name but not the type prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Clipped_Import")]
        [WasmImportLinkage]
        private static extern void Color_Clipped_Import();

        /// <summary>
        /// This string and the next differ only by the Alpha suffix; both signatures are identical,
        /// so swapping them would bind each method to the other's host function with no error.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Create_Import")]
        [WasmImportLinkage]
        private static extern void Color_Create_Import();

        /// <summary>
        /// Nothing at link time tells the two Create variants apart except this string.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_CreateAlpha_Import")]
        [WasmImportLinkage]
        private static extern void Color_CreateAlpha_Import();

        /// <summary>
        /// The named-color symbols, Black, Blue, Cyan, Gray, Green, Magenta, Red, TransparentBlack,
        /// White and Yellow, are spread through the group by name order rather than kept together.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Cyan_Import")]
        [WasmImportLinkage]
        private static extern void Color_Cyan_Import();

        /// <summary>
        /// The extern is void, so no boolean comes back to the caller through this declaration.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Color_Equals_Import();

        /// <summary>
        /// Differs from the next symbol by its final letter alone, L versus V.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_FromHSL_Import")]
        [WasmImportLinkage]
        private static extern void Color_FromHSL_Import();

        /// <summary>
        /// The same one-letter split recurs in the ToHSL/ToHSV and SaturationHSL/SaturationHSV
        /// pairs.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_FromHSV_Import")]
        [WasmImportLinkage]
        private static extern void Color_FromHSV_Import();

        /// <summary>
        /// The counterpart string to Color_ToUInt_Import further down.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_FromUInt_Import")]
        [WasmImportLinkage]
        private static extern void Color_FromUInt_Import();

        /// <summary>
        /// The host export must use this same spelling, Gray.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Gray_Import")]
        [WasmImportLinkage]
        private static extern void Color_Gray_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Green_Import")]
        [WasmImportLinkage]
        private static extern void Color_Green_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Hue_Import")]
        [WasmImportLinkage]
        private static extern void Color_Hue_Import();

        /// <summary>
        /// The past-tense form is part of the symbol and must match exactly.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Inverted_Import")]
        [WasmImportLinkage]
        private static extern void Color_Inverted_Import();

        /// <summary>
        /// Vector2, Vector3, Vector4 and Quaternion have their own Lerp, Nlerp or Slerp symbols,
        /// each under its own prefix; none shares this one.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Color_Lerp_Import();

        /// <summary>
        /// A separate host export from Color_Luma_Import and Color_Value_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Lightness_Import")]
        [WasmImportLinkage]
        private static extern void Color_Lightness_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Luma_Import")]
        [WasmImportLinkage]
        private static extern void Color_Luma_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Magenta_Import")]
        [WasmImportLinkage]
        private static extern void Color_Magenta_Import();

        /// <summary>
        /// The uppercase RGB suffix is part of the exact symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_MaxRGB_Import")]
        [WasmImportLinkage]
        private static extern void Color_MaxRGB_Import();

        /// <summary>
        /// Pairs with MaxRGB and differs only in the three-letter prefix of the operation.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_MinRGB_Import")]
        [WasmImportLinkage]
        private static extern void Color_MinRGB_Import();

        /// <summary>
        /// Unlike the Vector, Matrix and Quaternion groups, Color has no separate MultiplyScalar
        /// symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Multiply_Import")]
        [WasmImportLinkage]
        private static extern void Color_Multiply_Import();

        /// <summary>
        /// Void and parameterless, so no range value comes back through this declaration.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Range_Import")]
        [WasmImportLinkage]
        private static extern void Color_Range_Import();

        /// <summary>
        /// One of the three primary-color symbols, with Green and Blue.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Red_Import")]
        [WasmImportLinkage]
        private static extern void Color_Red_Import();

        /// <summary>
        /// The HSL and HSV saturation symbols are separate exports, and binding one in place of the
        /// other raises no error.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_SaturationHSL_Import")]
        [WasmImportLinkage]
        private static extern void Color_SaturationHSL_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_SaturationHSV_Import")]
        [WasmImportLinkage]
        private static extern void Color_SaturationHSV_Import();

        /// <summary>
        /// The third RGB-suffixed symbol, after MaxRGB and MinRGB.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_SumRGB_Import")]
        [WasmImportLinkage]
        private static extern void Color_SumRGB_Import();

        /// <summary>
        /// Pairs by name with Color_FromHSL_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToHSL_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToHSL_Import();

        /// <summary>
        /// Pairs by name with Color_FromHSV_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToHSV_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToHSV_Import();

        /// <summary>
        /// Every type group except IntRect declares its own ToString symbol, so the host must
        /// export one per prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToString_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToUInt_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToUInt_Import();

        /// <summary>
        /// This symbol and the next differ only in the final digit.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToVector3_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToVector3_Import();

        /// <summary>
        /// Rect_ToVector4_Import is a separate symbol despite the same operation name.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_ToVector4_Import")]
        [WasmImportLinkage]
        private static extern void Color_ToVector4_Import();

        /// <summary>
        /// Distinct from Color_Black_Import; both must be exported by the host.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_TransparentBlack_Import")]
        [WasmImportLinkage]
        private static extern void Color_TransparentBlack_Import();

        /// <summary>
        /// The operation name is generic, but the Color_ prefix keeps the symbol unique in the
        /// module.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Value_Import")]
        [WasmImportLinkage]
        private static extern void Color_Value_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_White_Import")]
        [WasmImportLinkage]
        private static extern void Color_White_Import();

        /// <summary>
        /// Closes the Color group; IntRect symbols follow.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Color_Yellow_Import")]
        [WasmImportLinkage]
        private static extern void Color_Yellow_Import();

        /// <summary>
        /// Opens the IntRect group, which has no Equals or ToString symbol, unlike Rect.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Clipped_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Clipped_Import();

        /// <summary>
        /// IntRect and Rect both have a Create symbol, told apart only by prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Create_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Create_Import();

        /// <summary>
        /// A separate export from IntRect_Width_Import and IntRect_Size_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Height_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Height_Import();

        /// <summary>
        /// One symbol with no suffix here, whereas Rect splits this operation into IsInsidePoint
        /// and IsInsideRect.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_IsInside_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_IsInside_Import();

        /// <summary>
        /// Likewise a single symbol, against Rect's MergedPoint and MergedRect.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Merged_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Merged_Import();

        /// <summary>
        /// Rect_Size_Import is its same-named counterpart under the other prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Size_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Size_Import();

        /// <summary>
        /// Rect has a Size symbol but neither Width nor Height.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Width_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Width_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "IntRect_Zero_Import")]
        [WasmImportLinkage]
        private static extern void IntRect_Zero_Import();

        /// <summary>
        /// Opens the Matrix3 group; Matrix3 is a prefix of Matrix3x4, so a truncated Matrix3x4
        /// string would silently name a symbol in this group instead.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Add_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Add_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Create_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Create_Import();

        /// <summary>
        /// Void, like every Equals symbol in the class.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Equals_Import();

        /// <summary>
        /// Matrix3 declares GetScale but no GetRotation or GetTranslation, both of which Matrix3x4
        /// and Matrix4 have.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_GetScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_GetScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Identity_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Identity_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Inverse_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Inverse_Import();

        /// <summary>
        /// This and the two Multiply symbols that follow differ only in their last word.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_MultiplyMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_MultiplyMatrix_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_MultiplyScalar_Import();

        /// <summary>
        /// Matrix3 has no MultiplyVector4 variant, unlike Matrix3x4 and Matrix4.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_MultiplyVector_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_MultiplyVector_Import();

        /// <summary>
        /// A different symbol from Matrix3_WithScale_Import and Matrix3_GetScale_Import; only
        /// Matrix3 declares a Scaled entry.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Scaled_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Scaled_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_ToString_Import();

        /// <summary>
        /// Matrix4 has a Transpose symbol too, but Matrix3x4 does not.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Transpose_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Transpose_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_WithScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_WithScale_Import();

        /// <summary>
        /// Distinct from WithScale by the Uniform infix alone.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_WithUniformScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_WithUniformScale_Import();

        /// <summary>
        /// Closes the Matrix3 group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3_Zero_Import();

        /// <summary>
        /// Opens the Matrix3x4 group; the lowercase x is part of every symbol in it and must match
        /// the host export exactly.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Add_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Add_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Create_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Create_Import();

        /// <summary>
        /// Only Matrix3x4 declares CreateScale and CreateUniformScale symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_CreateScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_CreateScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_CreateUniformScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_CreateUniformScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Equals_Import();

        /// <summary>
        /// One of three Get symbols whose With partners appear later in this group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_GetRotation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_GetRotation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_GetScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_GetScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_GetTranslation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_GetTranslation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Identity_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Identity_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Inverse_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Inverse_Import();

        /// <summary>
        /// This symbol and the next differ only by a trailing 4, so a dropped digit would rebind
        /// the method without any error.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_MultiplyMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_MultiplyMatrix_Import();

        /// <summary>
        /// Matrix4 declares the mirror symbol Matrix4_MultiplyMatrix3x4_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_MultiplyMatrix4_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_MultiplyMatrix4_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_MultiplyScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_MultiplyVector_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_MultiplyVector_Import();

        /// <summary>
        /// The same trailing-digit split as the MultiplyMatrix pair above.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_MultiplyVector4_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_MultiplyVector4_Import();

        /// <summary>
        /// Matrix4 and Quaternion each declare a RotationMatrix symbol of their own.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_RotationMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_RotationMatrix_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_ToMatrix3_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_ToMatrix3_Import();

        /// <summary>
        /// Matrix4 has ToMatrix3 but no ToMatrix3x4 symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_ToMatrix4_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_ToMatrix4_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_ToString_Import();

        /// <summary>
        /// Partner by name to Matrix3x4_GetRotation_Import above.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_WithRotation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_WithRotation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_WithScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_WithScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_WithTranslation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_WithTranslation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_WithUniformScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_WithUniformScale_Import();

        /// <summary>
        /// Closes the Matrix3x4 group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix3x4_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Matrix3x4_Zero_Import();

        /// <summary>
        /// Opens the Matrix4 group, which repeats most Matrix3x4 names but lacks CreateScale and
        /// CreateUniformScale, and adds Transpose.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Add_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Add_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Create_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Create_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Equals_Import();

        /// <summary>
        /// With GetScale and GetTranslation, mirrors the Matrix3x4 Get trio under a different
        /// prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_GetRotation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_GetRotation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_GetScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_GetScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_GetTranslation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_GetTranslation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Identity_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Identity_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Inverse_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Inverse_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_MultiplyMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_MultiplyMatrix_Import();

        /// <summary>
        /// Sorts after MultiplyMatrix because it extends that string.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_MultiplyMatrix3x4_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_MultiplyMatrix3x4_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_MultiplyScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_MultiplyVector_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_MultiplyVector_Import();

        /// <summary>
        /// Its sibling Matrix4_MultiplyVector_Import has no digit.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_MultiplyVector4_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_MultiplyVector4_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_RotationMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_RotationMatrix_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Subtract_Import();

        /// <summary>
        /// Matrix3x4 declares the same operation name, so only the prefix tells the two apart.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_ToMatrix3_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_ToMatrix3_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_ToString_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Transpose_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Transpose_Import();

        /// <summary>
        /// Starts the four With symbols, ending with WithUniformScale, that mirror those of
        /// Matrix3x4.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_WithRotation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_WithRotation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_WithScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_WithScale_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_WithTranslation_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_WithTranslation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_WithUniformScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_WithUniformScale_Import();

        /// <summary>
        /// Closes the Matrix4 group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Matrix4_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Matrix4_Zero_Import();

        /// <summary>
        /// Opens the Quaternion group, which holds From and Set symbols that come in near pairs.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Add_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Add_Import();

        /// <summary>
        /// Separate from PitchAngle, RollAngle and YawAngle further down.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Angle_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Angle_Import();

        /// <summary>
        /// FromAxes and SetAxes use the plural and are different symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Axis_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Axis_Import();

        /// <summary>
        /// A separate export from Quaternion_Inverse_Import and Quaternion_Negate_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Conjugate_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Conjugate_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Create_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Create_Import();

        /// <summary>
        /// Quaternion has no AbsDotProduct symbol, unlike the three Vector groups.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_DotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_DotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Equals_Import();

        /// <summary>
        /// FromEuler and SetEuler spell the word without Angles, so the three strings are not
        /// interchangeable.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_EulerAngles_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_EulerAngles_Import();

        /// <summary>
        /// A prefix of the next symbol; the host must export both names separately.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromAngle_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromAngle_Import();

        /// <summary>
        /// Its Set counterpart is Quaternion_SetAngleAxis_Import, a different export.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromAngleAxis_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromAngleAxis_Import();

        /// <summary>
        /// Paired by name with Quaternion_SetAxes_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromAxes_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromAxes_Import();

        /// <summary>
        /// Paired by name with Quaternion_SetEuler_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromEuler_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromEuler_Import();

        /// <summary>
        /// Its Set partner is named SetRotationMatrix, not SetMatrix, so the pairing is not a
        /// simple prefix swap.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromMatrix_Import();

        /// <summary>
        /// SetRotationTo is the nearest Set name, but it is a separate string.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_FromRotation_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_FromRotation_Import();

        /// <summary>
        /// The three matrix groups also declare Identity symbols under their own prefixes.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Identity_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Identity_Import();

        /// <summary>
        /// Each matrix group has an Inverse symbol of its own.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Inverse_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Inverse_Import();

        /// <summary>
        /// Keeps both capital Ns; Vector2, Vector3 and Vector4 declare IsNaN symbols with the same
        /// casing.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_IsNaN_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_IsNaN_Import();

        /// <summary>
        /// Unlike Vector2 and Vector3, Quaternion has no plain Length symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_LengthSquared_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_LengthSquared_Import();

        /// <summary>
        /// Followed by Scalar and Vector variants that extend the same prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Multiply_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Multiply_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_MultiplyScalar_Import();

        /// <summary>
        /// No MultiplyVector4 variant here, as there is for the 3x4 and 4x4 matrices.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_MultiplyVector_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_MultiplyVector_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Negate_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Negate_Import();

        /// <summary>
        /// Nlerp and Slerp are this group's two interpolation symbols; there is no plain Lerp here.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Nlerp_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Nlerp_Import();

        /// <summary>
        /// Differs from the next symbol only by a trailing d; both signatures are identical, so a
        /// swap would bind each method to the other's export with no error.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Normalize_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Normalize_Import();

        /// <summary>
        /// The same one-letter split appears in the Vector2 and Vector3 groups.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Normalized_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Normalized_Import();

        /// <summary>
        /// One of three per-axis angle symbols, with RollAngle and YawAngle.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_PitchAngle_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_PitchAngle_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_RollAngle_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_RollAngle_Import();

        /// <summary>
        /// The reverse-named partner of Quaternion_SetRotationMatrix_Import below.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_RotationMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_RotationMatrix_Import();

        /// <summary>
        /// Begins the run of six Set symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetAngleAxis_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetAngleAxis_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetAxes_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetAxes_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetEuler_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetEuler_Import();

        /// <summary>
        /// This Set symbol has no From counterpart in the group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetLookRotation_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetLookRotation_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetRotationMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetRotationMatrix_Import();

        /// <summary>
        /// Ends the Set run; the trailing To is part of the symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_SetRotationTo_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_SetRotationTo_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Slerp_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Slerp_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_ToString_Import();

        /// <summary>
        /// Closes the Quaternion group; Rect symbols follow.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Quaternion_YawAngle_Import")]
        [WasmImportLinkage]
        private static extern void Quaternion_YawAngle_Import();

        /// <summary>
        /// Opens the Rect group, which splits IsInside and Merged into Point and Rect variants.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Center_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Center_Import();

        /// <summary>
        /// Only the Rect group declares Cleared, and it is a different export from
        /// Rect_Clipped_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Cleared_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Cleared_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Clipped_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Clipped_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Create_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Create_Import();

        /// <summary>
        /// Only the Rect group declares a Defined symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Defined_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Defined_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Equals_Import();

        /// <summary>
        /// One of two From symbols in this group, alongside FromVector4.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_FromMinMax_Import")]
        [WasmImportLinkage]
        private static extern void Rect_FromMinMax_Import();

        /// <summary>
        /// Pairs by name with Rect_ToVector4_Import below.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_FromVector4_Import")]
        [WasmImportLinkage]
        private static extern void Rect_FromVector4_Import();

        /// <summary>
        /// IntRect has a Zero symbol but no Full.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Full_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Full_Import();

        /// <summary>
        /// A separate export from Rect_Size_Import.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_HalfSize_Import")]
        [WasmImportLinkage]
        private static extern void Rect_HalfSize_Import();

        /// <summary>
        /// This symbol and the next share every character up to the final word.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_IsInsidePoint_Import")]
        [WasmImportLinkage]
        private static extern void Rect_IsInsidePoint_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_IsInsideRect_Import")]
        [WasmImportLinkage]
        private static extern void Rect_IsInsideRect_Import();

        /// <summary>
        /// The same Point/Rect split as the IsInside pair.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_MergedPoint_Import")]
        [WasmImportLinkage]
        private static extern void Rect_MergedPoint_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_MergedRect_Import")]
        [WasmImportLinkage]
        private static extern void Rect_MergedRect_Import();

        /// <summary>
        /// Only the Rect group declares Positive.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Positive_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Positive_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Size_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Size_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Rect_ToString_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_ToVector4_Import")]
        [WasmImportLinkage]
        private static extern void Rect_ToVector4_Import();

        /// <summary>
        /// Closes the Rect group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Rect_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Rect_Zero_Import();

        /// <summary>
        /// Opens the smallest group, five symbols with no Create entry, unlike every other type
        /// here.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "StringHash_FromUInt_Import")]
        [WasmImportLinkage]
        private static extern void StringHash_FromUInt_Import();

        /// <summary>
        /// The only Get symbol outside the matrix groups.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "StringHash_GetValue_Import")]
        [WasmImportLinkage]
        private static extern void StringHash_GetValue_Import();

        /// <summary>
        /// Differs from StringHash_ToString_Import in the last word only.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "StringHash_ToHash_Import")]
        [WasmImportLinkage]
        private static extern void StringHash_ToHash_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "StringHash_ToString_Import")]
        [WasmImportLinkage]
        private static extern void StringHash_ToString_Import();

        /// <summary>
        /// Closes the StringHash group; Vector2 symbols follow.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "StringHash_Zero_Import")]
        [WasmImportLinkage]
        private static extern void StringHash_Zero_Import();

        /// <summary>
        /// Opens the Vector2 group; its names recur under the Vector3_ and Vector4_ prefixes, so
        /// the prefix alone picks the host export.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Abs_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Abs_Import();

        /// <summary>
        /// Separate from Vector2_DotProduct_Import; Abs is part of the operation name.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_AbsDotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_AbsDotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Add_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Add_Import();

        /// <summary>
        /// Quaternion and Vector3 each have an Angle symbol under their own prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Angle_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Angle_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Create_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Create_Import();

        /// <summary>
        /// Divide and DivideScalar are separate exports.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Divide_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Divide_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_DivideScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_DivideScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_DotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_DotProduct_Import();

        /// <summary>
        /// One of four direction symbols here, with Left, Right and Up; Vector3 adds Back and
        /// Forward.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Down_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Down_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Equals_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_IsNaN_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_IsNaN_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Left_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Left_Import();

        /// <summary>
        /// A prefix of Vector2_LengthSquared_Import on the next line.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Length_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Length_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_LengthSquared_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_LengthSquared_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Lerp_Import();

        /// <summary>
        /// Differs from MultiplyScalar in the suffix alone, the same split as Divide and
        /// DivideScalar.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Multiply_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Multiply_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_MultiplyScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Negate_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Negate_Import();

        /// <summary>
        /// This symbol and Vector2_Normalized_Import differ only in a trailing d.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Normalize_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Normalize_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Normalized_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Normalized_Import();

        /// <summary>
        /// Vector3 and Vector4 declare their own One symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_One_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_One_Import();

        /// <summary>
        /// The only projection symbol for Vector2; Vector3 adds Line and Plane variants.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_ProjectOntoAxis_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_ProjectOntoAxis_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Right_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Right_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_ToString_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Up_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Up_Import();

        /// <summary>
        /// Closes the Vector2 group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector2_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Zero_Import();

        /// <summary>
        /// Opens the Vector3 group, which carries every Vector2 name plus Back, Forward,
        /// CrossProduct, two distance symbols, two extra projections and Orthogonalize.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Abs_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Abs_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_AbsDotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_AbsDotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Add_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Add_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Angle_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Angle_Import();

        /// <summary>
        /// With Vector3_Forward_Import, a direction symbol that Vector2 lacks.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Back_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Back_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Create_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Create_Import();

        /// <summary>
        /// No other group declares a CrossProduct symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_CrossProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_CrossProduct_Import();

        /// <summary>
        /// Shares the DistanceTo stem with Vector3_DistanceToPoint_Import and differs in the last
        /// word.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_DistanceToPlane_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_DistanceToPlane_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_DistanceToPoint_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_DistanceToPoint_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Divide_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Divide_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_DivideScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_DivideScalar_Import();

        /// <summary>
        /// Vector2, Vector3, Vector4 and Quaternion each declare DotProduct under their own prefix.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_DotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_DotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Down_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Down_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Equals_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Forward_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Forward_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_IsNaN_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_IsNaN_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Left_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Left_Import();

        /// <summary>
        /// Vector4 declares neither Length nor LengthSquared.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Length_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Length_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_LengthSquared_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_LengthSquared_Import();

        /// <summary>
        /// Color and the other two Vector groups declare Lerp symbols of their own.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Lerp_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Multiply_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Multiply_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_MultiplyScalar_Import();

        /// <summary>
        /// Quaternion and the other Vector groups have Negate symbols; Color does not.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Negate_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Negate_Import();

        /// <summary>
        /// Vector4 has neither Normalize nor Normalized.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Normalize_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Normalize_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Normalized_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Normalized_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_One_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_One_Import();

        /// <summary>
        /// Only Vector3 declares this symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Orthogonalize_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Orthogonalize_Import();

        /// <summary>
        /// Starts the three ProjectOnto symbols, which differ only in the final word Axis, Line or
        /// Plane.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_ProjectOntoAxis_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_ProjectOntoAxis_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_ProjectOntoLine_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_ProjectOntoLine_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_ProjectOntoPlane_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_ProjectOntoPlane_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Right_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Right_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_ToString_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Up_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Up_Import();

        /// <summary>
        /// Closes the Vector3 group.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector3_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Zero_Import();

        /// <summary>
        /// Opens the Vector4 group, which has no direction, Angle, Length or Normalize symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Abs_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Abs_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_AbsDotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_AbsDotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Add_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Add_Import();

        /// <summary>
        /// Rect_FromVector4_Import and the ToVector4 symbols on Color and Rect name this type too,
        /// but bind separately.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Create_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Create_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Divide_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Divide_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_DivideScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_DivideScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_DotProduct_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_DotProduct_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Equals_Import();

        /// <summary>
        /// IsNaN is declared for the three Vector groups and Quaternion, and for no matrix, Color
        /// or Rect.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_IsNaN_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_IsNaN_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Lerp_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Multiply_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Multiply_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_MultiplyScalar_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Negate_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Negate_Import();

        /// <summary>
        /// The last of the three One symbols.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_One_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_One_Import();

        /// <summary>
        /// The group's only projection symbol.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_ProjectOntoAxis_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_ProjectOntoAxis_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Subtract_Import();

        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_ToString_Import();

        /// <summary>
        /// The last import in the class; binding is by name, so placement does not affect
        /// resolution, though the groups are kept in ordinal name order.
        /// </summary>
        [DllImport(
           nameof(BELRAVELImportMathValues),
           EntryPoint = "Vector4_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Zero_Import();
    }
}
