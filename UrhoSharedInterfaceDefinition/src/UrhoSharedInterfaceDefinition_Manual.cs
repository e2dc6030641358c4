/*
 * Connects managed code to the engine on both sides of the boundary. WasmGameGraphCallbacks turns
 * engine calls into static events, and BELRAVELImportLog forwards log lines to whatever delegate
 * has been assigned. Each struct lists its fields in the same order as the C++ type named in its
 * attribute, and its implicit operators convert to and from System.Numerics or System.Drawing
 * types. BELRAVELImportAnimatableRuntime passes arguments through the shared UnmanagedMemoryStack
 * rather than through parameters: it pushes them, calls a parameterless import with the frame's
 * start offset, reads any result back, and then restores Top.
 */
using CodeGenerator;
using System;
using System.Runtime.InteropServices;

namespace UrhoSharedInterfaceDefinition
{
    internal class BELRAVELImportLog
    {
        /// <summary>
        /// Sink for log messages; while it is null, log does nothing and the message is dropped.
        /// </summary>
        public static Action<int, string> log_del;
        public static void log(int level, string message)
        {
            log_del?.Invoke(level, message);
        }
    }

    /// <summary>
    /// Each public static method here is exposed to the engine under the BELRAVEL_GAMEGRAPH_CALLBACKS
    /// prefix, so renaming a method changes the entry point the engine binds to.
    /// </summary>
    [WasmExport(Prefix = "BELRAVEL_GAMEGRAPH_CALLBACKS")]
    internal class WasmGameGraphCallbacks
    {
        /// <summary>
        /// With several handlers attached, only the last handler's return value is returned to the
        /// engine, as with any multicast delegate.
        /// </summary>
        public static event RigidBodyCollisionFilterCallback OnRigidBodyCollisionFilter;
        public static event ScriptComponentCoreCallback OnScriptComponentCore;
        public static event ScriptComponentUpdateCallback OnScriptComponentUpdate;

        public static bool rigid_body_collision_filter(int callbackId, EngineCommon.NativePtr otherBody, Vector3 contactPoint)
        {
            // Returns false when no handler is subscribed, so an unhandled filter reports false
            // for the contact.
            return OnRigidBodyCollisionFilter?.Invoke(callbackId, otherBody, contactPoint)??false;
        }
        public static void script_component_core(int callbackId)
        {
            // Without subscribers this call does nothing, and so does script_component_update
            // below.
            OnScriptComponentCore?.Invoke(callbackId);
        }
        public static void script_component_update(int callbackId, float timeStep)
        {
            OnScriptComponentUpdate?.Invoke(callbackId, timeStep);
        }
    }

    /// <summary>
    /// The fields are declared in the same order as the C++ Vector2, and both operators copy them
    /// one by one.
    /// </summary>
    [WasmExportType(CppType = "Vector2", Include = "<Urho3D/Math/Vector2.h>")]
    internal struct Vector2
    {
        public float x_;
        public float y_;

        public static implicit operator System.Numerics.Vector2(Vector2 value)
        {
            return new System.Numerics.Vector2(value.x_, value.y_);
        }
        public static implicit operator Vector2(System.Numerics.Vector2 value)
        {
            return new Vector2() { x_ = value.X, y_ = value.Y };
        }
    }
    [WasmExportType(CppType = "Rect", Include = "<Urho3D/Math/Rect.h>")]
    internal struct Rect
    {
        public float left_;
        public float top_;
        public float right_;
        public float bottom_;

        public static implicit operator System.Drawing.RectangleF(Rect value)
        {
            // Converts edges to origin plus size: left 10, top 5, right 30, bottom 25 gives a
            // RectangleF at (10, 5) with width 20 and height 20.
            return new System.Drawing.RectangleF(value.left_, value.top_, value.right_ - value.left_, value.bottom_ - value.top_);
        }
        public static implicit operator Rect(System.Drawing.RectangleF value)
        {
            // Right and Bottom are computed by RectangleF as X + Width and Y + Height, so this
            // round-trips the rectangle above back to its edges.
            return new Rect() { left_ = value.Left, top_ = value.Top, right_ = value.Right, bottom_ = value.Bottom };
        }
    }
    [WasmExportType(CppType = "Vector3", Include = "<Urho3D/Math/Vector3.h>")]
    internal struct Vector3
    {
        public float x_;
        public float y_;
        public float z_;

        public static implicit operator System.Numerics.Vector3(Vector3 value)
        {
            return new System.Numerics.Vector3(value.x_, value.y_, value.z_);
        }
        public static implicit operator Vector3(System.Numerics.Vector3 value)
        {
            return new Vector3() { x_ = value.X, y_ = value.Y, z_ = value.Z };
        }
    }
    [WasmExportType(CppType = "Vector4", Include = "<Urho3D/Math/Vector4.h>")]
    internal struct Vector4
    {
        public float x_;
        public float y_;
        public float z_;
        public float w_;

        public static implicit operator System.Numerics.Vector4(Vector4 value) => (new System.Numerics.Vector4(value.x_, value.y_, value.z_, value.w_));
        public static implicit operator Vector4(System.Numerics.Vector4 value) => (new Vector4() { x_ = value.X, y_ = value.Y, z_ = value.Z, w_ = value.W });
    }
    [WasmExportType(CppType = "Matrix3x4", Include = "<Urho3D/Math/Matrix3x4.h>")]
    internal struct Matrix3x4
    {
        public float m00_;
        public float m01_;
        public float m02_;
        public float m03_;
        public float m10_;
        public float m11_;
        public float m12_;
        public float m13_;
        public float m20_;
        public float m21_;
        public float m22_;
        public float m23_;

        /// <summary>
        /// System.Numerics has no 3x4 type, so the three stored rows go into M11..M34 and the
        /// fourth row is set to 0, 0, 0, 1. The reverse operator drops M41..M44, so any values in
        /// that row are lost.
        /// </summary>
        public static implicit operator System.Numerics.Matrix4x4(Matrix3x4 value) => (new System.Numerics.Matrix4x4(value.m00_, value.m01_, value.m02_, value.m03_, value.m10_, value.m11_, value.m12_, value.m13_, value.m20_, value.m21_, value.m22_, value.m23_, 0.0f, 0.0f, 0.0f, 1.0f));
        public static implicit operator Matrix3x4(System.Numerics.Matrix4x4 value) => (new Matrix3x4() { m00_ = value.M11, m01_ = value.M12, m02_ = value.M13, m03_ = value.M14, m10_ = value.M21, m11_ = value.M22, m12_ = value.M23, m13_ = value.M24, m20_ = value.M31, m21_ = value.M32, m22_ = value.M33, m23_ = value.M34 });
    }
    [WasmExportType(CppType = "Matrix4", Include = "<Urho3D/Math/Matrix4.h>")]
    internal struct Matrix4
    {
        public float m00_;
        public float m01_;
        public float m02_;
        public float m03_;
        public float m10_;
        public float m11_;
        public float m12_;
        public float m13_;
        public float m20_;
        public float m21_;
        public float m22_;
        public float m23_;
        public float m30_;
        public float m31_;
        public float m32_;
        public float m33_;

        /// <summary>
        /// Reinterprets the 16 floats in place. This relies on m00_..m33_ being declared in the
        /// same row-major order as M11..M44, with both structs holding exactly 16 floats.
        /// </summary>
        public static unsafe implicit operator System.Numerics.Matrix4x4(Matrix4 value) => (*(System.Numerics.Matrix4x4*)&value);
        public static unsafe implicit operator Matrix4(System.Numerics.Matrix4x4 value) => (*(Matrix4*)&value);
    }
    [WasmExportType(CppType = "Color", Include = "<Urho3D/Math/Color.h>")]
    internal struct Color
    {
        public float r_;
        public float g_;
        public float b_;
        public float a_;

        /// <summary>
        /// Scales each 0..1 channel to 0..255 with truncation, so 0.5 becomes 127. Channels outside
        /// 0..1 give values that Color.FromArgb rejects with ArgumentException.
        /// </summary>
        public static implicit operator System.Drawing.Color(Color value) => (System.Drawing.Color.FromArgb((int)(value.a_ * 255), (int)(value.r_ * 255), (int)(value.g_ * 255), (int)(value.b_ * 255)));
        /// <summary>
        /// Divides by 255, so byte 127 comes back as about 0.498 rather than 0.5.
        /// </summary>
        public static implicit operator Color(System.Drawing.Color value) => (new Color() { r_ = value.R / 255.0f, g_ = value.G / 255.0f, b_ = value.B / 255.0f, a_ = value.A / 255.0f });
    }
    [WasmExportType(CppType = "Quaternion", Include = "<Urho3D/Math/Quaternion.h>")]
    internal struct Quaternion
    {
        /// <summary>
        /// The components are stored w first, while the System.Numerics constructor takes x, y, z,
        /// w, so both operators below reorder them.
        /// </summary>
        public float w_;
        public float x_;
        public float y_;
        public float z_;

        public static implicit operator System.Numerics.Quaternion(Quaternion value)
        {
            return new System.Numerics.Quaternion(value.x_, value.y_, value.z_, value.w_);
        }
        public static implicit operator Quaternion(System.Numerics.Quaternion value)
        {
            return new Quaternion() { w_ = value.W, x_ = value.X, y_ = value.Y, z_ = value.Z };
        }
    }

    [WasmImport(Module = "BELRAVELImportAnimatableRuntime")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Scene/Animatable.h>\nusing namespace Urho3D;")]
    internal class BELRAVELImportAnimatableRuntime
    {
        /// <summary>
        /// The imports take no parameters; arguments and results travel through the shared memory
        /// stack frame that the wrappers build.
        /// </summary>
        [DllImport("BELRAVELImportAnimatableRuntime", EntryPoint = "Animatable_GetAnimationEnabled_Import"), WasmImportLinkage]
        static extern void Animatable_GetAnimationEnabled_Import();

        public static void Animatable_SetAnimationEnabled(EngineCommon.NativePtr animatable, bool enable)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // Top marks where this call's arguments begin. It is passed to Call and restored in
            // finally, so the frame is released even if the call throws.
            int offset = stack.Top;
            try
            {
                // Push order must match the order in which the import reads: the pointer first,
                // then the flag.
                stack.Push(ref animatable);
                stack.Push(ref enable);
                stack.Call(Animatable_SetAnimationEnabled_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }
        [DllImport("BELRAVELImportAnimatableRuntime", EntryPoint = "Animatable_SetAnimationEnabled_Import"), WasmImportLinkage]
        static extern void Animatable_SetAnimationEnabled_Import();

        public static bool Animatable_GetAnimationEnabled(EngineCommon.NativePtr animatable)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push(ref animatable);
                stack.Call(Animatable_GetAnimationEnabled_Import, offset);
                bool result;
                // The result is read from the frame that starts at offset, after the call returns
                // and before finally resets Top.
                stack.Pop(out result, offset);
                return result;
            }
            finally
            {
                stack.Top = offset;
            }
        }
        public static void Animatable_SetAnimationTime(EngineCommon.NativePtr animatable, float time)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                // Follows the same frame pattern as above: the pointer goes in first, then the
                // time value.
                stack.Push(ref animatable);
                stack.Push(ref time);
                stack.Call(Animatable_SetAnimationTime_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }
        [DllImport("BELRAVELImportAnimatableRuntime", EntryPoint = "Animatable_SetAnimationTime_Import"), WasmImportLinkage]
        static extern void Animatable_SetAnimationTime_Import();
    }
}
