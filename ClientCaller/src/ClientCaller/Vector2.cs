/*
 * Holds a two-float vector tagged with its matching C++ type and header. It converts to and from
 * System.Numerics.Vector2 by reinterpreting memory.
 */
using System.Runtime.InteropServices;

using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// Two-dimensional vector.
    /// </summary>
    [WasmExportType(CppType = "Vector2", Include = "<Urho3D/Math/Vector2.h>")]
    [StructLayout(LayoutKind.Sequential)]
    internal struct Vector2
    {
        /// <summary>
        /// X coordinate.
        /// </summary>
        public float x_;
        /// <summary>
        /// Y coordinate.
        /// </summary>
        public float y_;

        public static unsafe implicit operator System.Numerics.Vector2(Vector2 v)
        {
            // Reinterprets the bytes in place, which holds because both types are two sequential
            // floats in x, y order.
            return *(System.Numerics.Vector2*)&v;
        }

        public static unsafe implicit operator Vector2(System.Numerics.Vector2 v)
        {
            return *(Vector2*)&v;
        }
    }
}
