using CodeGenerator;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition
{
    [CppAutoBind(IncludeCode = @"#include <string>
#include <Urho3D/Core/Object.h>
using namespace Urho3D;

#if SERVER_WASM
static String BELRAVELImportObjectEventsRuntime_ToString(const std::string& value)
{
    return String(value.c_str(), static_cast<unsigned>(value.size()));
}
#else
static const String& BELRAVELImportObjectEventsRuntime_ToString(const String& value)
{
    return value;
}
#endif")]
    [WasmImport(Module = "BELRAVELImportObjectEventsRuntime")]
    class BELRAVELImportObjectEventsRuntime
    {
        [CppBind(Expression = "$this->HasSubscribedToEvent(StringHash(BELRAVELImportObjectEventsRuntime_ToString($1)))")]
        public static bool Object_HasSubscribedToEvent(NativePtr objectPtr, UTF8String eventName) { return false; }


        [CppBind(Expression = "$this->HasSubscribedToEvent($1.Cast<Object>(), StringHash(BELRAVELImportObjectEventsRuntime_ToString($2)))")]
        public static bool Object_HasSubscribedToSenderEvent(NativePtr objectPtr, [CppType("Object*")] NativePtr sender, UTF8String eventName) { return false; }

    }

    [CppAutoBind(IncludeCode = @"#include <string>
#include <Urho3D/Core/Object.h>
using namespace Urho3D;

static String BELRAVELImportObjectRuntime_ToWasmString(const String& value)
{
    return value;
}")]
    [WasmImport(Module = "BELRAVELImportObjectRuntime")]
    class BELRAVELImportObjectRuntime
    {
        public static StringHash Object_GetType(NativePtr objectPtr) { return default; }

        [CppBind(Expression = "BELRAVELImportObjectRuntime_ToWasmString($this->GetTypeName())")]
        public static UTF8String Object_GetTypeName(NativePtr objectPtr) { return default; }

        [CppBind(Expression = "BELRAVELImportObjectRuntime_ToWasmString($this->GetCategory())")]
        public static UTF8String Object_GetCategory(NativePtr objectPtr) { return default; }

        public static void Object_SetBlockEvents(NativePtr objectPtr, bool block) { }

        public static bool Object_GetBlockEvents(NativePtr objectPtr) { return false; }
    }

    [WasmImport(Module = "BELRAVELImportPhysicsWorldRuntime")]
    class BELRAVELImportPhysicsWorldRuntime
    {
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetRigidBodiesForBody(NativePtr physicsWorld, NativePtr rigidBody) { return null; }

        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetRigidBodiesOrientedBox(NativePtr physicsWorld, BoundingBox box, Quaternion rotation, uint collisionMask) { return null; }
    }

    [CppAutoBind(IncludeCode = "#include <Urho3D/Math/Polyhedron.h>\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportPolyhedron")]
    class BELRAVELImportPolyhedron
    {
        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_Create() { return default; }

        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_CreateFromBoundingBox(BoundingBox box) { return default; }

        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_CreateFromFrustum(Frustum frustum) { return default; }

        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_Copy([CppType("Polyhedron*")] NativePtr polyhedron) { return default; }

        [CppManual]
        public static void Polyhedron_Destroy([CppType("Polyhedron*")] NativePtr polyhedron) { }

        [CppManual]
        public static void Polyhedron_DefineBoundingBox([CppType("Polyhedron*")] NativePtr polyhedron, BoundingBox box) { }

        [CppManual]
        public static void Polyhedron_DefineFrustum([CppType("Polyhedron*")] NativePtr polyhedron, Frustum frustum) { }

        [CppManual]
        public static void Polyhedron_AddTriangle([CppType("Polyhedron*")] NativePtr polyhedron, Vector3 v0, Vector3 v1, Vector3 v2) { }

        [CppManual]
        public static void Polyhedron_AddQuad([CppType("Polyhedron*")] NativePtr polyhedron, Vector3 v0, Vector3 v1, Vector3 v2, Vector3 v3) { }

        [CppManual]
        public static void Polyhedron_ClipPlane([CppType("Polyhedron*")] NativePtr polyhedron, Plane plane) { }

        [CppManual]
        public static void Polyhedron_ClipBoundingBox([CppType("Polyhedron*")] NativePtr polyhedron, BoundingBox box) { }

        [CppManual]
        public static void Polyhedron_ClipFrustum([CppType("Polyhedron*")] NativePtr polyhedron, Frustum frustum) { }

        [CppManual]
        public static void Polyhedron_Clear([CppType("Polyhedron*")] NativePtr polyhedron) { }

        [CppManual]
        public static void Polyhedron_TransformMatrix3([CppType("Polyhedron*")] NativePtr polyhedron, Matrix3 transform) { }

        [CppManual]
        public static void Polyhedron_TransformMatrix3x4([CppType("Polyhedron*")] NativePtr polyhedron, Matrix3x4 transform) { }

        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_TransformedMatrix3([CppType("Polyhedron*")] NativePtr polyhedron, Matrix3 transform) { return default; }

        [CppManual]
        [return: CppType("Polyhedron*")]
        public static NativePtr Polyhedron_TransformedMatrix3x4([CppType("Polyhedron*")] NativePtr polyhedron, Matrix3x4 transform) { return default; }

        [CppManual]
        public static bool Polyhedron_IsEmpty([CppType("Polyhedron*")] NativePtr polyhedron) { return false; }

        [CppManual]
        public static uint Polyhedron_GetFaceCount([CppType("Polyhedron*")] NativePtr polyhedron) { return 0; }

        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static Vector3[] Polyhedron_GetFace([CppType("Polyhedron*")] NativePtr polyhedron, uint index) { return default; }
    }
}
