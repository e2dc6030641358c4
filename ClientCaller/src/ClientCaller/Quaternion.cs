/*
 * Stores a rotation as four sequential floats with w first, tagged with its matching C++ type and
 * header. It converts implicitly to and from System.Numerics.Quaternion by copying fields by name.
 */
using System.Runtime.InteropServices;
using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// Quaternion rotation.
    /// </summary>
    [WasmExportType(CppType = "Quaternion", Include = "<Urho3D/Math/Quaternion.h>")]
#pragma warning disable CA1815 // 为值类型重写 Equals 和 == 运算符
    [StructLayout(LayoutKind.Sequential)]
    public struct Quaternion
    {
        /// <summary>
        /// W coordinate.
        /// </summary>
        public float w_;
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

        public static implicit operator System.Numerics.Quaternion(Quaternion quat)
        {
            // The System.Numerics constructor takes x, y, z, w, but this struct stores w first.
            // Fields are therefore passed by name, since a raw memory cast would misplace every
            // component.
            return new System.Numerics.Quaternion(quat.x_, quat.y_, quat.z_, quat.w_);
        }

        public static implicit operator Quaternion(System.Numerics.Quaternion quat)
        {
            return new Quaternion { w_ = quat.W, x_ = quat.X, y_ = quat.Y, z_ = quat.Z };
        }
    }
#pragma warning restore CA1815 // 为值类型重写 Equals 和 == 运算符
}
