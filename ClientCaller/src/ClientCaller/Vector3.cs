/*
 * Holds a three-float vector tagged with its matching C++ type and header. It converts implicitly
 * to Vector2 and both ways with System.Numerics.Vector3, each by reinterpreting memory.
 */
using System.Runtime.InteropServices;
using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// Three-dimensional vector.
    /// </summary>
    [WasmExportType(CppType = "Vector3", Include = "<Urho3D/Math/Vector3.h>")]
    [StructLayout(LayoutKind.Sequential)]
    internal struct Vector3
    {
        /// <summary>
        /// X coordinate.
        /// </summary>
        public float x_;
        /// <summary>
        /// Y coordinate.
        /// </summary>
        public float y_;
        /// <summary>
        /// Z coordinate.
        /// </summary>
        public float z_;

        public static unsafe implicit operator Vector2(Vector3 v)
        {
            // Reads only the leading two floats of the copy, x_ and y_, so z_ is dropped.
            return *(Vector2*)&v;
        }

        public static unsafe implicit operator System.Numerics.Vector3(Vector3 v)
        {
            // Valid because both types lay out x, y, z as sequential floats in that order.
            return *(System.Numerics.Vector3*)&v;
        }

        public static unsafe implicit operator Vector3(System.Numerics.Vector3 v)
        {
            return *(Vector3*)&v;
        }
    }
}
