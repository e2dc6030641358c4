/*
 * Defines value structs whose fields mirror engine math and graphics types, with implicit
 * conversions to and from System.Numerics, System.Drawing and the engine interface types. Where
 * both sides share field order and size, a conversion reinterprets the bytes with Unsafe.As and so
 * depends on field declaration order. Where order or meaning differs, it copies or computes each
 * member instead. Narrowing conversions between the local vectors keep the leading components and
 * drop the rest.
 */
using System.Runtime.CompilerServices;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Each WasmExportType attribute names the C++ type and header this struct is paired with.
    /// </summary>
    [WasmExportType(CppType = "Vector2", Include = "<Urho3D/Math/Vector2.h>")]
    struct Vector2
    {
        public float x_;
        public float y_;

        public static implicit operator System.Numerics.Vector2(Vector2 v)
        {
            // Reinterprets the two floats in place, so x_ and y_ must stay first and in this order
            // to land in X and Y.
            return Unsafe.As<Vector2, System.Numerics.Vector2>(ref v);
        }

        public static implicit operator Vector2(System.Numerics.Vector2 v)
        {
            return Unsafe.As<System.Numerics.Vector2, Vector2>(ref v);
        }
    }

    [WasmExportType(CppType = "Vector3", Include = "<Urho3D/Math/Vector3.h>")]
    struct Vector3
    {
        public float x_;
        public float y_;
        public float z_;

        public static implicit operator Vector2(Vector3 v)
        {
            // Reads only the first eight bytes of the Vector3, so the result holds x_ and y_ and
            // drops z_, e.g. (1, 2, 3) becomes (1, 2).
            return Unsafe.As<Vector3, Vector2>(ref v);
        }

        public static implicit operator System.Numerics.Vector3(Vector3 v)
        {
            return Unsafe.As<Vector3, System.Numerics.Vector3>(ref v);
        }

        public static implicit operator Vector3(System.Numerics.Vector3 v)
        {
            return Unsafe.As<System.Numerics.Vector3, Vector3>(ref v);
        }
    }

    [WasmExportType(CppType = "Vector4", Include = "<Urho3D/Math/Vector4.h>")]
    struct Vector4
    {
        public float x_;
        public float y_;
        public float z_;
        public float w_;

        public static implicit operator Vector2(Vector4 v)
        {
            // Keeps x_ and y_; z_ and w_ are dropped.
            return Unsafe.As<Vector4, Vector2>(ref v);
        }
        
        public static implicit operator Vector3(Vector4 v)
        {
            // Keeps the first three floats and drops w_, e.g. (1, 2, 3, 4) becomes (1, 2, 3).
            return Unsafe.As<Vector4, Vector3>(ref v);
        }
        
        public static implicit operator System.Numerics.Vector4(Vector4 v)
        {
            return Unsafe.As<Vector4, System.Numerics.Vector4>(ref v);
        }

        public static implicit operator Vector4(System.Numerics.Vector4 v)
        {
            return Unsafe.As<System.Numerics.Vector4, Vector4> (ref v);
        }
    }
    
    [WasmExportType(CppType = "Matrix3x4", Include = "<Urho3D/Math/Matrix3x4.h>")]
    struct Matrix3x4
    {
        float m00_;
        float m01_;
        float m02_;
        float m03_;
        float m10_;
        float m11_;
        float m12_;
        float m13_;
        float m20_;
        float m21_;
        float m22_;
        float m23_;

        public static implicit operator System.Numerics.Matrix4x4(Matrix3x4 matrix)
        {
            // Copies row by row, putting each m(r)(c) into M(r+1)(c+1), and appends the fixed row
            // 0, 0, 0, 1, so the fourth column carries m03_, m13_ and m23_.
            return new System.Numerics.Matrix4x4(
                matrix.m00_, matrix.m01_, matrix.m02_, matrix.m03_,
                matrix.m10_, matrix.m11_, matrix.m12_, matrix.m13_,
                matrix.m20_, matrix.m21_, matrix.m22_, matrix.m23_,
                0, 0, 0, 1);
        }
        public static implicit operator Matrix3x4(System.Numerics.Matrix4x4 matrix)
        {
            // Keeps the first three rows of the Matrix4x4 and discards M41 through M44, so a round
            // trip starting from a Matrix3x4 gives back the same twelve values.
            return new Matrix3x4()
                {
                    m00_ = matrix.M11, m01_ = matrix.M12, m02_ = matrix.M13, m03_ = matrix.M14, 
                    m10_ = matrix.M21, m11_ = matrix.M22, m12_ = matrix.M23, m13_ = matrix.M24, 
                    m20_ = matrix.M31, m21_ = matrix.M32, m22_ = matrix.M33, m23_ = matrix.M34
                };
        }
    }

    [WasmExportType(CppType = "Matrix4", Include = "<Urho3D/Math/Matrix4.h>")]
    struct Matrix4
    {
        float m00_;
        float m01_;
        float m02_;
        float m03_;
        float m10_;
        float m11_;
        float m12_;
        float m13_;
        float m20_;
        float m21_;
        float m22_;
        float m23_;
        float m30_;
        float m31_;
        float m32_;
        float m33_;
    
        public static implicit operator System.Numerics.Matrix4x4(Matrix4 matrix)
        {
            // Reinterprets all sixteen floats, mapping m00_ through m33_ onto M11 through M44 in
            // the same row-major order, so the field order here must not change.
            return Unsafe.As<Matrix4, System.Numerics.Matrix4x4>(ref matrix);
        }

        public static implicit operator Matrix4(System.Numerics.Matrix4x4 matrix)
        {
            return Unsafe.As<System.Numerics.Matrix4x4, Matrix4>(ref matrix);
        }
    }

    [WasmExportType(CppType = "Quaternion", Include = "<Urho3D/Math/Quaternion.h>")]
    public struct Quaternion
    {
        public float w_;
        public float x_;
        public float y_;
        public float z_;

        public static implicit operator System.Numerics.Quaternion(Quaternion quat)
        {
            // System.Numerics.Quaternion stores X, Y, Z, W, while this struct stores w_ first, so
            // the conversion copies each component by name rather than reinterpreting.
            return new System.Numerics.Quaternion(quat.x_, quat.y_, quat.z_, quat.w_);
        }

        public static implicit operator Quaternion(System.Numerics.Quaternion quat)
        {
            return new Quaternion() { w_ = quat.W, x_ = quat.X, y_ = quat.Y, z_ = quat.Z };
        }
    }
    
    [WasmExportType(CppType = "Color", Include = "<Urho3D/Math/Color.h>")]
    public struct Color
    {
        public float r_;
        public float g_;
        public float b_;
        public float a_;

        public static implicit operator System.Drawing.Color(Color color)
        {
            // Scales each 0..1 channel by 255 and truncates, e.g. 0.5 gives 127; channels outside
            // 0..1 yield values outside 0..255, which FromArgb rejects with an ArgumentException.
            return System.Drawing.Color.FromArgb((int)(color.a_ * 255), (int)(color.r_ * 255), (int)(color.g_ * 255), (int)(color.b_ * 255));
        }

        public static implicit operator Color(System.Drawing.Color color)
        {
            // Divides each byte by 255, so 0..255 maps to 0..1, e.g. 128 becomes about 0.502.
            return new Color() { r_ = color.R / 255.0f, g_ = color.G / 255.0f, b_ =color.B / 255.0f, a_ =  color.A / 255.0f};
        }
    }

    [WasmExportType(CppType = "Rect", Include = "<Urho3D/Math/Rect.h>")]
    struct Rect
    {
        public float left_;
        public float top_;
        public float right_;
        public float bottom_;

        public static implicit operator System.Drawing.RectangleF(Rect rect)
        {
            // Turns edge coordinates into an origin plus a size: left 2, top 1, right 5, bottom 4
            // gives X 2, Y 1, width 3, height 3.
            return new System.Drawing.RectangleF(rect.left_, rect.top_, rect.right_ - rect.left_, rect.bottom_ - rect.top_);
        }

        public static implicit operator Rect(System.Drawing.RectangleF rect)
        {
            // RectangleF.Right and Bottom are X + Width and Y + Height, so this recovers the
            // edges.
            return new Rect() { left_ = rect.Left, top_ = rect.Top, right_ = rect.Right, bottom_ = rect.Bottom };
        }
    }
    [WasmExportType(CppType = "StencilState", Include = "<Urho3D/Graphics/GraphicsDefs.h>")]
    public struct StencilState
    {
        private bool stencilTest_;
        private CompareMode stencilCompare_;
        private int stencilRef_;
        private StencilOp passOp_;
        private uint stencilReadMask_;
        private uint stencilWriteMask_;

        /// <summary>
        /// Enum members are converted by casting their numeric values, so CompareMode and StencilOp
        /// here must number their members the same way as the engine interface enums; the other
        /// members copy directly.
        /// </summary>
        public static implicit operator EngineInterface.Urho3DInterface.Graphics.StencilState(StencilState stencilState)
        {
            return new EngineInterface.Urho3DInterface.Graphics.StencilState()
            {
                StencilTest = stencilState.stencilTest_,
                StencilCompare = (EngineInterface.Urho3DInterface.Graphics.CompareMode)stencilState.stencilCompare_,
                StencilRef = stencilState.stencilRef_,
                PassOp = (EngineInterface.Urho3DInterface.Graphics.StencilOp)stencilState.passOp_,
                StencilReadMask = stencilState.stencilReadMask_,
                StencilWriteMask = stencilState.stencilWriteMask_
            };
        }
        public static implicit operator StencilState(EngineInterface.Urho3DInterface.Graphics.StencilState stencilState)
        {
            return new StencilState()
            {
                stencilTest_ = stencilState.StencilTest,
                stencilCompare_ = (CompareMode)stencilState.StencilCompare,
                stencilRef_ = stencilState.StencilRef,
                passOp_ = (StencilOp)stencilState.PassOp,
                stencilReadMask_ = stencilState.StencilReadMask,
                stencilWriteMask_ = stencilState.StencilWriteMask,
            };
        }
    }
}
