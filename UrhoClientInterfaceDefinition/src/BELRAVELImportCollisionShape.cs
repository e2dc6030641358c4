/*
 * Exposes Urho3D CollisionShape getters and setters to managed code as static methods that take
 * the native shape pointer as their first argument. Each operation is a pair: a parameterless
 * extern import, and a public wrapper that hands that import and its arguments to
 * BELRAVEL.Extension.UnmanagedMemoryStack.Call. The extern declarations have no parameters or
 * return value, so the values, their order and the result type reach the native side only through
 * what each wrapper passes to Call. The class keeps no state; each call acts only on the shape
 * pointer it is given.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
#pragma warning disable CS0162
    /// <summary>
    /// The Module name here and the library name in every DllImport below are the same string, and
    /// each import is resolved under that name. IncludeCode is C++ text, with an escaped CRLF
    /// between the include and the using directive, that brings CollisionShape and the Urho3D names
    /// into scope for the native binding.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCollisionShape")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Physics/CollisionShape.h>\r\nusing namespace Urho3D;")]
    internal unsafe class BELRAVELImportCollisionShape
    {
        /// <summary>
        /// DllImport binds by the EntryPoint string, not by the managed extern name, so renaming
        /// the extern alone does not change which native symbol is used.
        /// </summary>
        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetLodLevel_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetLodLevel_Import();
        /// <summary>
        /// The type arguments &lt;NativePtr, uint&gt; declare one pointer argument and a uint
        /// result; they must agree with what the native function takes and returns, because the
        /// empty extern signature cannot check it.
        /// </summary>
        public static uint CollisionShape_GetLodLevel(NativePtr collisionShape)
        {
            // The import is passed as a method group rather than invoked, since its own signature
            // is empty; collisionShape is forwarded as given, with no null check here.
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, uint>(CollisionShape_GetLodLevel_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetMargin_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetMargin_Import();
        /// <summary>
        /// Same pattern as the LOD getter, with a float result instead of a uint.
        /// </summary>
        public static float CollisionShape_GetMargin(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, float>(CollisionShape_GetMargin_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetModel_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetModel_Import();
        /// <summary>
        /// The return attribute labels the NativePtr result with its C++ type; managed code sees
        /// only an opaque NativePtr, so this label is the only record of what it points to.
        /// </summary>
        [return: CppType("Model*")]
        public static NativePtr CollisionShape_GetModel(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, NativePtr>(CollisionShape_GetModel_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetPhysicsWorld_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetPhysicsWorld_Import();
        /// <summary>
        /// Returns the owning physics world as an opaque pointer labelled PhysicsWorld*.
        /// </summary>
        [return: CppType("PhysicsWorld*")]
        public static NativePtr CollisionShape_GetPhysicsWorld(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, NativePtr>(CollisionShape_GetPhysicsWorld_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetPosition_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetPosition_Import();
        /// <summary>
        /// A Vector3 result is returned by value as a struct through Call, so its layout must match
        /// the native position value.
        /// </summary>
        public static Vector3 CollisionShape_GetPosition(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, Vector3>(CollisionShape_GetPosition_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetRotation_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetRotation_Import();
        public static Quaternion CollisionShape_GetRotation(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, Quaternion>(CollisionShape_GetRotation_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetShapeType_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetShapeType_Import();
        /// <summary>
        /// ShapeType comes back as an enum value, so the managed enum's values need to line up with
        /// those the native side returns.
        /// </summary>
        public static ShapeType CollisionShape_GetShapeType(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, ShapeType>(CollisionShape_GetShapeType_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetSize_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetSize_Import();
        public static Vector3 CollisionShape_GetSize(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, Vector3>(CollisionShape_GetSize_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_GetWorldBoundingBox_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_GetWorldBoundingBox_Import();
        /// <summary>
        /// BoundingBox is a struct result returned by value, like the Vector3 and Quaternion
        /// getters.
        /// </summary>
        public static BoundingBox CollisionShape_GetWorldBoundingBox(NativePtr collisionShape)
        {
            return BELRAVEL.Extension.UnmanagedMemoryStack.Call<NativePtr, BoundingBox>(CollisionShape_GetWorldBoundingBox_Import, collisionShape);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetBox_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetBox_Import();
        /// <summary>
        /// Arguments go to the native side in the order collisionShape, size, position, rotation.
        /// The void setters pass no explicit type arguments to Call, unlike the getters, since
        /// there is no result.
        /// </summary>
        public static void CollisionShape_SetBox(NativePtr collisionShape, Vector3 size, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetBox_Import, collisionShape, size, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCapsule_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCapsule_Import();
        /// <summary>
        /// diameter and height are both float, so swapping them here or in the native binding would
        /// compile without error and silently exchange the two values.
        /// </summary>
        public static void CollisionShape_SetCapsule(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCapsule_Import, collisionShape, diameter, height, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCone_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCone_Import();
        /// <summary>
        /// Same parameter list as SetCapsule and SetCylinder; only the import passed to Call tells
        /// them apart.
        /// </summary>
        public static void CollisionShape_SetCone(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCone_Import, collisionShape, diameter, height, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetConvexHull_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetConvexHull_Import();
        /// <summary>
        /// model is labelled Model* for the native side. scale and position are both Vector3, so
        /// their order is not checked by the compiler; it must match the native function.
        /// </summary>
        public static void CollisionShape_SetConvexHull(NativePtr collisionShape, [CppType("Model*")]NativePtr model, uint lodLevel, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetConvexHull_Import, collisionShape, model, lodLevel, scale, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCustomConvexHull_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCustomConvexHull_Import();
        /// <summary>
        /// Takes a CustomGeometry* instead of a model and has no lodLevel argument, so the
        /// remaining values shift one slot earlier than in SetConvexHull.
        /// </summary>
        public static void CollisionShape_SetCustomConvexHull(NativePtr collisionShape, [CppType("CustomGeometry*")]NativePtr custom, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCustomConvexHull_Import, collisionShape, custom, scale, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCustomTriangleMesh_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCustomTriangleMesh_Import();
        /// <summary>
        /// Identical parameter list to SetCustomConvexHull and SetCustomGImpactMesh; copying one of
        /// these wrappers without changing the import would still compile.
        /// </summary>
        public static void CollisionShape_SetCustomTriangleMesh(NativePtr collisionShape, [CppType("CustomGeometry*")]NativePtr custom, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCustomTriangleMesh_Import, collisionShape, custom, scale, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetGImpactMesh_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetGImpactMesh_Import();
        /// <summary>
        /// Shares its parameter list with SetConvexHull and SetTriangleMesh, so the import named in
        /// Call is the only difference between them.
        /// </summary>
        public static void CollisionShape_SetGImpactMesh(NativePtr collisionShape, [CppType("Model*")]NativePtr model, uint lodLevel, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetGImpactMesh_Import, collisionShape, model, lodLevel, scale, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCustomGImpactMesh_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCustomGImpactMesh_Import();
        /// <summary>
        /// The custom-geometry variant of the GImpact mesh setter, with the same argument order as
        /// the other CustomGeometry setters.
        /// </summary>
        public static void CollisionShape_SetCustomGImpactMesh(NativePtr collisionShape, [CppType("CustomGeometry*")]NativePtr custom, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCustomGImpactMesh_Import, collisionShape, custom, scale, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetCylinder_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetCylinder_Import();
        /// <summary>
        /// diameter precedes height here as in SetCapsule and SetCone.
        /// </summary>
        public static void CollisionShape_SetCylinder(NativePtr collisionShape, float diameter, float height, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetCylinder_Import, collisionShape, diameter, height, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetLodLevel_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetLodLevel_Import();
        /// <summary>
        /// lodLevel is a uint, so negative values cannot be passed; no upper bound is checked
        /// before the native call.
        /// </summary>
        public static void CollisionShape_SetLodLevel(NativePtr collisionShape, uint lodLevel)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetLodLevel_Import, collisionShape, lodLevel);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetMargin_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetMargin_Import();
        /// <summary>
        /// margin is forwarded without any range check; any limits are left to the native side.
        /// </summary>
        public static void CollisionShape_SetMargin(NativePtr collisionShape, float margin)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetMargin_Import, collisionShape, margin);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetModel_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetModel_Import();
        /// <summary>
        /// model is passed as given, and a null NativePtr is not filtered out here.
        /// </summary>
        public static void CollisionShape_SetModel(NativePtr collisionShape, [CppType("Model*")]NativePtr model)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetModel_Import, collisionShape, model);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetPosition_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetPosition_Import();
        /// <summary>
        /// Changes only the position; it takes no rotation, unlike SetTransform.
        /// </summary>
        public static void CollisionShape_SetPosition(NativePtr collisionShape, Vector3 position)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetPosition_Import, collisionShape, position);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetRotation_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetRotation_Import();
        /// <summary>
        /// Changes only the rotation, keeping the Quaternion as the single value argument.
        /// </summary>
        public static void CollisionShape_SetRotation(NativePtr collisionShape, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetRotation_Import, collisionShape, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetShapeType_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetShapeType_Import();
        /// <summary>
        /// type crosses as an enum value, so it depends on the same value mapping as the ShapeType
        /// getter.
        /// </summary>
        public static void CollisionShape_SetShapeType(NativePtr collisionShape, ShapeType type)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetShapeType_Import, collisionShape, type);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetSize_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetSize_Import();
        /// <summary>
        /// Sets only the size vector, with no position or rotation arguments.
        /// </summary>
        public static void CollisionShape_SetSize(NativePtr collisionShape, Vector3 size)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetSize_Import, collisionShape, size);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetSphere_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetSphere_Import();
        /// <summary>
        /// Takes a single diameter and no height, unlike the capsule, cone and cylinder setters.
        /// </summary>
        public static void CollisionShape_SetSphere(NativePtr collisionShape, float diameter, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetSphere_Import, collisionShape, diameter, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetStaticPlane_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetStaticPlane_Import();
        /// <summary>
        /// Takes no size or diameter, only position and rotation, the same argument list as
        /// SetTransform.
        /// </summary>
        public static void CollisionShape_SetStaticPlane(NativePtr collisionShape, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetStaticPlane_Import, collisionShape, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetTerrain_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetTerrain_Import();
        /// <summary>
        /// Besides the shape pointer, takes only a uint lodLevel and no model, scale or transform.
        /// </summary>
        public static void CollisionShape_SetTerrain(NativePtr collisionShape, uint lodLevel)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetTerrain_Import, collisionShape, lodLevel);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetTransform_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetTransform_Import();
        /// <summary>
        /// Has the same parameter types as SetStaticPlane, so a mix-up between the two would not be
        /// caught by the compiler.
        /// </summary>
        public static void CollisionShape_SetTransform(NativePtr collisionShape, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetTransform_Import, collisionShape, position, rotation);
        }

        [DllImport("BELRAVELImportCollisionShape", EntryPoint = "CollisionShape_SetTriangleMesh_Import")]
        [WasmImportLinkage]
        extern static void CollisionShape_SetTriangleMesh_Import();
        /// <summary>
        /// Same argument order as SetConvexHull and SetGImpactMesh: model, lodLevel, scale,
        /// position, rotation.
        /// </summary>
        public static void CollisionShape_SetTriangleMesh(NativePtr collisionShape, [CppType("Model*")]NativePtr model, uint lodLevel, Vector3 scale, Vector3 position, Quaternion rotation)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack.Call(CollisionShape_SetTriangleMesh_Import, collisionShape, model, lodLevel, scale, position, rotation);
        }

    }
}
