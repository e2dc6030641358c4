/*
 * Holds a four-float vector in x, y, z, w order, tagged with its matching C++ type and header. It
 * converts implicitly to the smaller local vectors and both ways with System.Numerics.Vector4 by
 * reinterpreting memory.
 */
using System.Runtime.InteropServices;
using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// Four-dimensional vector.
    /// </summary>
    [WasmExportType(CppType = "Vector4", Include = "<Urho3D/Math/Vector4.h>")]
    [StructLayout(LayoutKind.Sequential)]
    internal struct Vector4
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
        /// <summary>
        /// W coordinate.
        /// </summary>
        public float w_;

        public static unsafe implicit operator Vector2(Vector4 v)
        {
            // Keeps only x_ and y_, the leading eight bytes of the copy.
            return *(Vector2*)&v;
        }

        public static unsafe implicit operator Vector3(Vector4 v)
        {
            // Keeps x_, y_ and z_, and drops w_.
            return *(Vector3*)&v;
        }

        public static unsafe implicit operator System.Numerics.Vector4(Vector4 v)
        {
            // Works because System.Numerics.Vector4 also stores x, y, z, w in that order, unlike
            // the local Quaternion, where w leads.
            return *(System.Numerics.Vector4*)&v;
        }

        public static unsafe implicit operator Vector4(System.Numerics.Vector4 v)
        {
            return *(Vector4*)&v;
        }
    }
}
