using CodeGenerator;
using EngineCommon;
using System.Drawing;
using System.Numerics;

namespace UrhoSharedInterfaceDefinition
{
    #region Values

    #region Math

    [CppAutoBind(
        IncludeCode = """
        #include <Urho3D/Math/Color.h>
        #include <Urho3D/Math/Matrix3.h>
        #include <Urho3D/Math/Matrix3x4.h>
        #include <Urho3D/Math/Matrix4.h>
        #include <Urho3D/Math/Quaternion.h>
        #include <Urho3D/Math/Rect.h>
        #include <Urho3D/Math/StringHash.h>
        #include <Urho3D/Math/Vector2.h>
        #include <Urho3D/Math/Vector3.h>
        #include <Urho3D/Math/Vector4.h>
        using namespace Urho3D;
        """
    )]
    partial class BELRAVELImportMathValues
    {
        #region Rect

        // Represents a rectangle with float coordinates.

        [CppBind(Expression = "Rect::ZERO")]
        public static partial Rect Rect_Zero();

        #endregion Rect

        #region IntRect

        // Represents a rectangle defined by left, top, right, and bottom edges.

        [CppBind(Expression = "IntRect($0, $1, $2, $3)")]
        public static partial IntRect IntRect_Create(int left, int top, int right, int bottom);

        /// <summary>
        /// The result is the width and height as one vector, the same two values that IntRect_Width
        /// and IntRect_Height return separately.
        /// </summary>
        [CppBind(Expression = "$0.Size()")]
        public static partial IntVector2 IntRect_Size(IntRect value);

        /// <summary>
        /// The width is right minus left. For example, IntRect_Create(10, 0, 30, 5) gives a width
        /// of 20 and a height of 5.
        /// </summary>
        [CppBind(Expression = "$0.Width()")]
        public static partial int IntRect_Width(IntRect value);

        /// <summary>
        /// The height is bottom minus top, so a rectangle created with top greater than bottom
        /// yields a negative height.
        /// </summary>
        [CppBind(Expression = "$0.Height()")]
        public static partial int IntRect_Height(IntRect value);

        // Check whether a point is inside.
        [CppBind(Expression = "$0.IsInside($1)")]
        public static partial Intersection IntRect_IsInside(IntRect value, IntVector2 point);

        // Return a clipped rectangle.
        // Similar to C++ member function `Rect& Clip(const Rect& rect)` but returns a value
        [CppBind(Expression = "([&]() { auto result = $0; result.Clip($1); return result; })()")]
        public static partial IntRect IntRect_Clipped(IntRect value, IntRect clip);

        // Return a merged rectangle.
        [CppBind(Expression = "([&]() { auto result = $0; result.Merge($1); return result; })()")]
        public static partial IntRect IntRect_Merged(IntRect value, IntRect other);

        /// <summary>
        /// All four edges are zero. This matches IntRect_Create(0, 0, 0, 0).
        /// </summary>
        [CppBind(Expression = "IntRect::ZERO")]
        public static partial IntRect IntRect_Zero();

        #endregion IntRect

        #region Color

        // Color described by red, green blue and alpha 0-1 float coordinates.

        [CppBind(Expression = "Color($0, $1, $2)")]
        public static partial Color Color_Create(float r, float g, float b);

        /// <summary>
        /// This is Color_Create with an explicit alpha. The three-argument form leaves alpha at the
        /// native constructor's default.
        /// </summary>
        [CppBind(Expression = "Color($0, $1, $2, $3)")]
        public static partial Color Color_CreateAlpha(float r, float g, float b, float a);

        /// <summary>
        /// Each component, alpha included, is scaled. Nothing clamps the result, so a scalar of 2
        /// on a white color gives components of 2, and Color_Clipped can bring them back into
        /// range.
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static partial Color Color_Multiply(Color value, float scalar);

        /// <summary>
        /// The components are added one by one with no clamping, so the sums may exceed 1.
        /// </summary>
        [CppBind(Expression = "$0 + $1")]
        public static partial Color Color_Add(Color value, Color other);

        /// <summary>
        /// The float components are packed into a single 32-bit integer. Color_FromUInt unpacks it
        /// again, though float precision is lost along the way.
        /// </summary>
        [CppBind(Expression = "$0.ToUInt()")]
        public static partial uint Color_ToUInt(Color value);

        // Return as 3-dimensional vector.
        [CppBind(Expression = "$0.ToHSL()")]
        public static partial Vector3 Color_ToHSL(Color value);

        // Return as 3-dimensional vector.
        [CppBind(Expression = "$0.ToHSV()")]
        public static partial Vector3 Color_ToHSV(Color value);

        /// <summary>
        /// Urho3D's FromUInt fills an existing Color rather than returning one, so a
        /// default-constructed temporary is filled inside the lambda and then returned by value.
        /// </summary>
        [CppBind(Expression = "([&]() { Color value; value.FromUInt($0); return value; })()")]
        public static partial Color Color_FromUInt(uint packed);

        /// <summary>
        /// FromHSL and FromHSV both set the receiver in place, so the same lambda wraps each one.
        /// The alpha argument is passed straight through and is never derived from h, s or l.
        /// </summary>
        [CppBind(Expression = "([&]() { Color value; value.FromHSL($0, $1, $2, $3); return value; })()")]
        public static partial Color Color_FromHSL(float h, float s, float l, float a);

        /// <summary>
        /// This is the HSV counterpart of Color_FromHSL. The arguments go through as h, s, v, a in
        /// order, so swapping them changes the result with no error.
        /// </summary>
        [CppBind(Expression = "([&]() { Color value; value.FromHSV($0, $1, $2, $3); return value; })()")]
        public static partial Color Color_FromHSV(float h, float s, float v, float a);

        // Return as float vector.
        [CppBind(Expression = "$0.ToVector3()")]
        public static partial Vector3 Color_ToVector3(Color value);

        // Return as float vector.
        [CppBind(Expression = "$0.ToVector4()")]
        public static partial Vector4 Color_ToVector4(Color value);

        // Return float RGB sum.
        [CppBind(Expression = "$0.SumRGB()")]
        public static partial float Color_SumRGB(Color value);

        // Return float average of RGB.
        [CppBind(Expression = "$0.Average()")]
        public static partial float Color_Average(Color value);

        // Return float luma, or perceived brightness. 0 = black, 1 = white.
        [CppBind(Expression = "$0.Luma()")]
        public static partial float Color_Luma(Color value);

        // Return float chroma, i.e. the degree of color difference from grayscale.
        [CppBind(Expression = "$0.Chroma()")]
        public static partial float Color_Chroma(Color value);

        // Return float hue. 0 = red, 0.33 = green, 0.67 = blue.
        [CppBind(Expression = "$0.Hue()")]
        public static partial float Color_Hue(Color value);

        // Return float saturation as used in the HSL color space. 0 = gray grayscale, 1 = maximum saturation.
        [CppBind(Expression = "$0.SaturationHSL()")]
        public static partial float Color_SaturationHSL(Color value);

        // Return float saturation as used in the HSV color space. 
        [CppBind(Expression = "$0.SaturationHSV()")]
        public static partial float Color_SaturationHSV(Color value);

        // Return float value. 0 = dark, 1 = brightly lit.
        [CppBind(Expression = "$0.Value()")]
        public static partial float Color_Value(Color value);

        // Return float lightness.
        [CppBind(Expression = "$0.Lightness()")]
        public static partial float Color_Lightness(Color value);

        // Return float maximum of red, green and blue values.
        [CppBind(Expression = "$0.MaxRGB()")]
        public static partial float Color_MaxRGB(Color value);

        // Return float minimum of red, green and blue values.
        [CppBind(Expression = "$0.MinRGB()")]
        public static partial float Color_MinRGB(Color value);

        // Return float range of red, green and blue values.
        [CppBind(Expression = "$0.Range()")]
        public static partial float Color_Range(Color value);

        // Return a color whose components are clipped to be between 0 and 1.
        [CppBind(Expression = "([&]() { auto result = $0; result.Clip($1); return result; })()")]
        public static partial Color Color_Clipped(Color value, bool clipAlpha);

        // Return a color whose red, green and blue components are inverted. Alpha is controlled by parameter.
        [CppBind(Expression = "([&]() { auto result = $0; result.Invert($1); return result; })()")]
        public static partial Color Color_Inverted(Color value, bool invertAlpha);

        // Return linear interpolation with another color.
        [CppBind(Expression = "$0.Lerp($1, $2)")]
        public static partial Color Color_Lerp(Color value, Color other, float t);

        // Return absolute color (each component is absoluted)
        [CppBind(Expression = "$0.Abs()")]
        public static partial Color Color_Abs(Color value);

        // Return whether is equal with another color without epsilon.
        [CppBind(Expression = "$0.Equals($1)")]
        public static partial bool Color_Equals(Color value, Color other);

        /// <summary>
        /// The string is built on the native side and returned as a UTF8String.
        /// </summary>
        [CppBind(Expression = "$0.ToString()")]
        public static partial UTF8String Color_ToString(Color value);

        /// <summary>
        /// Each named color below is read from an engine constant on every call rather than being
        /// cached on the managed side.
        /// </summary>
        [CppBind(Expression = "Color::WHITE")]
        public static partial Color Color_White();

        [CppBind(Expression = "Color::GRAY")]
        public static partial Color Color_Gray();

        [CppBind(Expression = "Color::BLACK")]
        public static partial Color Color_Black();

        [CppBind(Expression = "Color::RED")]
        public static partial Color Color_Red();

        [CppBind(Expression = "Color::GREEN")]
        public static partial Color Color_Green();

        [CppBind(Expression = "Color::BLUE")]
        public static partial Color Color_Blue();

        [CppBind(Expression = "Color::CYAN")]
        public static partial Color Color_Cyan();

        [CppBind(Expression = "Color::MAGENTA")]
        public static partial Color Color_Magenta();

        [CppBind(Expression = "Color::YELLOW")]
        public static partial Color Color_Yellow();

        /// <summary>
        /// Every component is zero, including alpha, which is what sets it apart from Color_Black.
        /// </summary>
        [CppBind(Expression = "Color::TRANSPARENT_BLACK")]
        public static partial Color Color_TransparentBlack();

        #endregion Color

        #region StringHash

        // Urho3D specific string hash implementation.

        [CppBind(Expression = "StringHash($0)")]
        public static partial StringHash StringHash_FromUInt(uint value);

        // Return hash value.
        [CppBind(Expression = "$0.Value()")]
        public static partial uint StringHash_GetValue(StringHash value);

        // Return hash as a string.
        [CppBind(Expression = "$0.ToString()")]
        public static partial UTF8String StringHash_ToString(StringHash value);

        // Return hash as an integer.
        [CppBind(Expression = "$0.ToHash()")]
        public static partial uint StringHash_ToHash(StringHash value);

        /// <summary>
        /// This is the hash whose Value is zero. It is built from the engine constant rather than
        /// from StringHash_FromUInt(0).
        /// </summary>
        [CppBind(Expression = "StringHash::ZERO")]
        public static partial StringHash StringHash_Zero();

        #endregion StringHash

        #endregion Math
    }
    #endregion Values
}
