/*
 * Holds an RGBA color as four sequential floats, tagged with its matching C++ type and header. It
 * converts implicitly to and from System.Drawing.Color by scaling between 0..1 floats and 0..255
 * bytes.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// RGBA color.
    /// </summary>
    [WasmExportType(CppType = "Color", Include = "<Urho3D/Math/Color.h>")]
#pragma warning disable CA1815 // 为值类型重写 Equals 和 == 运算符
    [StructLayout(LayoutKind.Sequential)]
    public struct Color
    {
        /// <summary>
        /// Red value.
        /// </summary>
        public float r_;
        /// <summary>
        /// Green value.
        /// </summary>
        public float g_;
        /// <summary>
        /// Blue value.
        /// </summary>
        public float b_;
        /// <summary>
        /// Alpha value.
        /// </summary>
        public float a_;

        public static implicit operator System.Drawing.Color(Color color)
        {
            // Each component is scaled by 255 and truncated, so 0.5 becomes 127. FromArgb throws
            // if any result falls outside 0..255, so every component must stay within 0..1.
            return System.Drawing.Color.FromArgb((int)(color.a_ * 255),
                (int)(color.r_ * 255), (int)(color.g_ * 255), (int)(color.b_ * 255));
        }

        public static implicit operator Color(System.Drawing.Color color)
        {
            // Divides each byte by 255, so 127 comes back as about 0.498 rather than 0.5, and a
            // round trip through System.Drawing.Color is not exact.
            return new Color { r_ = color.R / 255f, g_ = color.G / 255f, b_ = color.B / 255f, a_ = color.A / 255f };
        }
    }
#pragma warning restore CA1815 // 为值类型重写 Equals 和 == 运算符
}
