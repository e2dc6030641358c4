using System;
using System.Runtime.InteropServices;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// Urho3D/Math/BoundingBox.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "BoundingBox", Include = "<Urho3D/Math/BoundingBox.h>")]
    internal struct BoundingBox
    {
        /// <summary>WARNING: Has a *dummy* float after this.</summary>
        public Vector3 min_;
        /// <summary>
        /// Pads min_ out to four floats so that max_ starts 16 bytes into the struct. Removing it
        /// shifts max_ and every field after it.
        /// </summary>
        public float dummyMin_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 max_;
        /// <summary>
        /// Pads max_ out to 16 bytes, which makes the struct 32 bytes in all.
        /// </summary>
        public float dummyMax_;
    }

    /// <summary>
    /// Urho3D/Math/Frustum.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Frustum", Include = "<Urho3D/Math/Frustum.h>")]
    internal struct Frustum
    {
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane nearPlane_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane leftPlane_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane rightPlane_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane upPlane_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane downPlane_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Plane farPlane_;

        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex0_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex1_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex2_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex3_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex4_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex5_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex6_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 vertex7_;
    }

    /// <summary>
    /// Urho3D/Math/Rect.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "IntRect", Include = "<Urho3D/Math/Rect.h>")]
    internal struct IntRect
    {
        /// <summary>
        /// Field order is left, top, right, bottom. The generated mapping reads these four ints in
        /// this sequence.
        /// </summary>
        public int left_;
        public int top_;
        public int right_;
        public int bottom_;
    }

    /// <summary>
    /// Urho3D/Math/Vector2.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "IntVector2", Include = "<Urho3D/Math/Vector2.h>")]
    internal struct IntVector2
    {
        public int x_;
        public int y_;
    }

    /// <summary>
    /// Urho3D/Math/Vector3.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "IntVector3", Include = "<Urho3D/Math/Vector3.h>")]
    internal struct IntVector3
    {
        public int x_;
        public int y_;
        public int z_;
    }

    /// <summary>
    /// Urho3D/Math/Matrix2.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Matrix2", Include = "<Urho3D/Math/Matrix2.h>")]
    internal struct Matrix2
    {
        /// <summary>
        /// Elements are stored row by row: m00, m01, then m10, m11.
        /// </summary>
        public float m00_;
        public float m01_;
        public float m10_;
        public float m11_;
    }

    /// <summary>
    /// Urho3D/Math/Matrix3.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Matrix3", Include = "<Urho3D/Math/Matrix3.h>")]
    internal struct Matrix3
    {
        /// <summary>
        /// Elements are stored row by row, the same as Matrix2, nine floats with no padding.
        /// </summary>
        public float m00_;
        public float m01_;
        public float m02_;
        public float m10_;
        public float m11_;
        public float m12_;
        public float m20_;
        public float m21_;
        public float m22_;
    }

    /// <summary>
    /// Urho3D/Math/Plane.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Plane", Include = "<Urho3D/Math/Plane.h>")]
    internal struct Plane
    {
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 normal_;
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 absNormal_;
        /// <summary>
        /// d_ comes after absNormal_ and its pad, so it sits at byte offset 32 and the Plane takes
        /// 36 bytes.
        /// </summary>
        public float d_;
    }

    /// <summary>
    /// Urho3D/Math/Ray.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Ray", Include = "<Urho3D/Math/Ray.h>")]
    internal struct Ray
    {
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 origin_;
        /// <summary>
        /// Unlike origin_, direction_ has no padding float after it.
        /// </summary>
        public Vector3 direction_;
    }

    /// <summary>
    /// UrhoSharedInterfaceDefinition/ReplicatedComponentSnapshot.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "ReplicatedComponentSnapshot", Include = "\"../../../UrhoSharedInterfaceDefinition/ReplicatedComponentSnapshot.h\"")]
    [StructLayout(LayoutKind.Sequential)]
    internal struct ReplicatedComponentSnapshot
    {
        /// <summary>
        /// Pointer (WeakPtr<Component>) to real native Component
        /// </summary>
        public NativePtr component;
        /// <summary>
        /// Pointer (SharedPtr<Node>) to Node that was owning component during snapshot generation
        /// </summary>
        public ulong node;
        /// <summary>
        /// componentId and nodeId come after the two 8-byte pointer fields. Keep the sequential
        /// order so offsets match the native header.
        /// </summary>
        public uint componentId;
        public uint nodeId;
        /// <summary>
        /// Warning: Not unique/persistent - use only at runtime!
        /// </summary>
        public uint typeHash;
        /// <summary>
        /// This is a uint rather than a bool so that it keeps the 4-byte width of the native field;
        /// 0 means false.
        /// </summary>
        public uint isReplicated;
    }

    /// <summary>
    /// Urho3D/Math/Sphere.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Urho3D::Sphere", Include = "<Urho3D/Math/Sphere.h>")]
    internal struct Sphere
    {
        /// <summary>WARNING: Has a *dummy* float after this</summary>
        public Vector3 center_;
        /// <summary>
        /// radius_ follows the pad after center_, so it sits at byte offset 16.
        /// </summary>
        public float radius_;
    }

    /// <summary>
    /// Returns true or false for each contact with otherBody. callbackId identifies which
    /// registered managed handler the engine is calling.
    /// </summary>
    internal delegate bool RigidBodyCollisionFilterCallback(int callbackId, NativePtr otherBody, Vector3 contactPoint);

    /// <summary>
    /// Scene_Component.cs
    /// </summary>
    internal delegate void ScriptComponentCoreCallback(int callbackId);

    /// <summary>
    /// Scene_Component.cs
    /// </summary>
    internal delegate void ScriptComponentUpdateCallback(int callbackId, float timeStep);
}
