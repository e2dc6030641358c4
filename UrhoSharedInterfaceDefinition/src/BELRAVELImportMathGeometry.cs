/*
 * Gives managed code access to Urho3D's bounding box, frustum, plane, ray and sphere math by
 * passing every call through a shared unmanaged memory stack instead of through interop
 * parameters. Each public wrapper records the stack's Top, pushes its arguments in the order its
 * CppBind expression numbers them, calls a parameterless native import with the recorded Top, pops
 * the result against that same Top, and in a finally block sets Top back to the recorded value.
 * The imports have no signature of their own. The push order and the types given to Push and Pop
 * are therefore the whole contract with the native side. The wrappers keep no state apart from the
 * stack reached through UnmanagedMemoryStack.Instance, and none of them relies on another being
 * called first.
 */
using System;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The Module name here is the same library name that every DllImport below uses. CppAutoBind's
    /// IncludeCode brings in the five Urho3D math headers and opens the Urho3D namespace, so the
    /// CppBind expressions can name Frustum and Plane without qualification; two Sphere
    /// constructors still spell out Urho3D::Sphere.
    /// </summary>
    [CodeGenerator.WasmImport(Module="BELRAVELImportMathGeometry")]
    [CodeGenerator.CppAutoBind(IncludeCode="#include <Urho3D/Math/BoundingBox.h>\r\n#include <Urho3D/Math/Frustum.h>\r\n#include <Urho3D/Math/Plane.h>\r\n#include <Urho3D/Math/Ray.h>\r\n#include <Urho3D/Math/Sphere.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportMathGeometry
    {
        /// <summary>
        /// Every native entry point is declared void and parameterless, because arguments and
        /// results travel through UnmanagedMemoryStack rather than through the interop signature.
        /// Renaming an EntryPoint therefore has to be matched both by the native export and by the
        /// Call in the wrapper that uses it. WasmImportLinkage asks for a WebAssembly import to be
        /// created for this DllImport.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Center_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Center_Import();

        /// <summary>
        /// The imports are sorted by name and grouped by the Urho3D type they serve. The wrappers
        /// below follow a different order, so find an import's wrapper by its name.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Cleared_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Cleared_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Clipped_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Clipped_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Defined_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Defined_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_DistanceToPoint_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_DistanceToPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_HalfSize_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_HalfSize_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_IsInsideBox_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_IsInsideBox_Import();

        /// <summary>
        /// Each Fast import has its own entry point next to the exact one, and the two are bound to
        /// different C++ methods (IsInsideFast and IsInside), so they do not share native code.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_IsInsideBoxFast_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_IsInsideBoxFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_IsInsidePoint_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_IsInsidePoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_IsInsideSphere_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_IsInsideSphere_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_IsInsideSphereFast_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_IsInsideSphereFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_MergedBox_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_MergedBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_MergedPoint_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_MergedPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_MergedSphere_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_MergedSphere_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Projected_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Projected_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_Size_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_Size_Import();

        /// <summary>
        /// The Matrix3 and Matrix3x4 imports for the same operation are told apart only by the
        /// suffix, since both bind to the same C++ text $0.Transformed($1). C++ overload resolution
        /// on the matrix type picks the method.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_TransformedMatrix3_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_TransformedMatrix3_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "BoundingBox_TransformedMatrix3x4_Import")]
        [WasmImportLinkage]
        static extern void BoundingBox_TransformedMatrix3x4_Import();

        /// <summary>
        /// The Frustum group begins here. The Define imports in this group build a frustum from
        /// scratch; the others take an existing frustum as their first pushed value.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_DefineBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Frustum_DefineBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_DefineOrthographic_Import")]
        [WasmImportLinkage]
        static extern void Frustum_DefineOrthographic_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_DefinePerspective_Import")]
        [WasmImportLinkage]
        static extern void Frustum_DefinePerspective_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_DefineProjection_Import")]
        [WasmImportLinkage]
        static extern void Frustum_DefineProjection_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_DefineSplit_Import")]
        [WasmImportLinkage]
        static extern void Frustum_DefineSplit_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_Distance_Import")]
        [WasmImportLinkage]
        static extern void Frustum_Distance_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_IsInsideBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Frustum_IsInsideBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_IsInsideBoundingBoxFast_Import")]
        [WasmImportLinkage]
        static extern void Frustum_IsInsideBoundingBoxFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_IsInsidePoint_Import")]
        [WasmImportLinkage]
        static extern void Frustum_IsInsidePoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_IsInsideSphere_Import")]
        [WasmImportLinkage]
        static extern void Frustum_IsInsideSphere_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_IsInsideSphereFast_Import")]
        [WasmImportLinkage]
        static extern void Frustum_IsInsideSphereFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_Projected_Import")]
        [WasmImportLinkage]
        static extern void Frustum_Projected_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_TransformedMatrix3_Import")]
        [WasmImportLinkage]
        static extern void Frustum_TransformedMatrix3_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_TransformedMatrix3x4_Import")]
        [WasmImportLinkage]
        static extern void Frustum_TransformedMatrix3x4_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Frustum_UpdatedPlanes_Import")]
        [WasmImportLinkage]
        static extern void Frustum_UpdatedPlanes_Import();

        /// <summary>
        /// The Plane group begins here. Its three From imports construct a plane, and ToVector4
        /// goes back the other way.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_Distance_Import")]
        [WasmImportLinkage]
        static extern void Plane_Distance_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_FromNormalPoint_Import")]
        [WasmImportLinkage]
        static extern void Plane_FromNormalPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_FromTriangle_Import")]
        [WasmImportLinkage]
        static extern void Plane_FromTriangle_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_FromVector4_Import")]
        [WasmImportLinkage]
        static extern void Plane_FromVector4_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_Project_Import")]
        [WasmImportLinkage]
        static extern void Plane_Project_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_Reflect_Import")]
        [WasmImportLinkage]
        static extern void Plane_Reflect_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_ReflectionMatrix_Import")]
        [WasmImportLinkage]
        static extern void Plane_ReflectionMatrix_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_ToVector4_Import")]
        [WasmImportLinkage]
        static extern void Plane_ToVector4_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_TransformedMatrix3_Import")]
        [WasmImportLinkage]
        static extern void Plane_TransformedMatrix3_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_TransformedMatrix3x4_Import")]
        [WasmImportLinkage]
        static extern void Plane_TransformedMatrix3x4_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Plane_TransformedMatrix4_Import")]
        [WasmImportLinkage]
        static extern void Plane_TransformedMatrix4_Import();

        /// <summary>
        /// The Ray group begins here. Each of the HitDistance imports pairs a ray with a different
        /// kind of target.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_ClosestPoint_Import")]
        [WasmImportLinkage]
        static extern void Ray_ClosestPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_Distance_Import")]
        [WasmImportLinkage]
        static extern void Ray_Distance_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_HitDistanceBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Ray_HitDistanceBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_HitDistanceFrustum_Import")]
        [WasmImportLinkage]
        static extern void Ray_HitDistanceFrustum_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_HitDistancePlane_Import")]
        [WasmImportLinkage]
        static extern void Ray_HitDistancePlane_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_HitDistanceSphere_Import")]
        [WasmImportLinkage]
        static extern void Ray_HitDistanceSphere_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_HitDistanceTriangle_Import")]
        [WasmImportLinkage]
        static extern void Ray_HitDistanceTriangle_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_Project_Import")]
        [WasmImportLinkage]
        static extern void Ray_Project_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Ray_Transformed_Import")]
        [WasmImportLinkage]
        static extern void Ray_Transformed_Import();

        /// <summary>
        /// The Sphere group begins here and closes the import list; the wrappers that use these
        /// imports appear before the Frustum wrappers further down.
        /// </summary>
        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_Cleared_Import")]
        [WasmImportLinkage]
        static extern void Sphere_Cleared_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_Defined_Import")]
        [WasmImportLinkage]
        static extern void Sphere_Defined_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_Distance_Import")]
        [WasmImportLinkage]
        static extern void Sphere_Distance_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_FromBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Sphere_FromBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_FromCenterRadius_Import")]
        [WasmImportLinkage]
        static extern void Sphere_FromCenterRadius_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_GetLocalPoint_Import")]
        [WasmImportLinkage]
        static extern void Sphere_GetLocalPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_GetPoint_Import")]
        [WasmImportLinkage]
        static extern void Sphere_GetPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_IsInsideBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Sphere_IsInsideBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_IsInsideBoundingBoxFast_Import")]
        [WasmImportLinkage]
        static extern void Sphere_IsInsideBoundingBoxFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_IsInsidePoint_Import")]
        [WasmImportLinkage]
        static extern void Sphere_IsInsidePoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_IsInsideSphere_Import")]
        [WasmImportLinkage]
        static extern void Sphere_IsInsideSphere_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_IsInsideSphereFast_Import")]
        [WasmImportLinkage]
        static extern void Sphere_IsInsideSphereFast_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_MergedBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void Sphere_MergedBoundingBox_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_MergedPoint_Import")]
        [WasmImportLinkage]
        static extern void Sphere_MergedPoint_Import();

        [DllImport("BELRAVELImportMathGeometry", EntryPoint  = "Sphere_MergedSphere_Import")]
        [WasmImportLinkage]
        static extern void Sphere_MergedSphere_Import();
        /// <summary>
        /// Pushes only the box and pops a bool. In Urho3D a box counts as defined once it has been
        /// given extent, so a box returned by BoundingBox_Cleared reads false here.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Defined()")]
        public static bool BoundingBox_Defined(BoundingBox box)
        {
            // The instance is read once into a local, so the push, the call, the pop and the reset
            // in finally all act on the one instance that received the arguments.
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            // Top is recorded before anything is pushed. This value marks where this call's
            // arguments begin, and it is also the level the stack goes back to afterwards.
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            // The try covers the push, the native call and the pop, so an exception from any of
            // them still reaches the finally that rewinds the stack.
            try
            {
                // This is $0 in the CppBind expression. Push takes the parameter by ref, and that
                // ref points at this method's own parameter variable, not at the caller's
                // variable.
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
// The import is passed to Call as a method group together with the recorded Top. The import takes
// no parameters, so this call site, not the import's signature, links the entry point to the
// values just pushed.
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Defined_Import, BELRAVEL_RPC_Execution_StackTop);
            // The caller never sees the initializer false. Pop's out parameter has to be assigned
            // before Pop returns normally, and if Pop throws, the method returns nothing.
            bool BELRAVEL_RPC_Execution_Return = false;
                // Pop gets the same recorded Top that Call got, so both refer to the frame this
                // method pushed.
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                // The return value is evaluated before the finally runs, so the popped bool is
                // already held when the stack is rewound.
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                // Top is set back to the level recorded on entry on every exit path, normal or
                // exceptional, so nothing this call pushed stays on the stack after it returns.
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Returns the midpoint of the box's minimum and maximum corners. For a box from (0,0,0) to
        /// (2,4,6) the popped Vector3 is (1,2,3).
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Center()")]
        public static Vector3 BoundingBox_Center(BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Center_Import, BELRAVEL_RPC_Execution_StackTop);
            // new Vector3() only gives the out variable a declared value before Pop replaces it.
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Uses the same one-slot frame as BoundingBox_Center with a different entry point. For the
        /// box (0,0,0) to (2,4,6) the result is (2,4,6), the full extent on each axis.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Size()")]
        public static Vector3 BoundingBox_Size(BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Size_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Halves BoundingBox_Size on each axis. The box (0,0,0) to (2,4,6) gives (1,2,3), which
        /// equals its center only because the minimum corner is the origin.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HalfSize()")]
        public static Vector3 BoundingBox_HalfSize(BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_HalfSize_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The first two-slot frame. box is $0 and point is $1, pushed in that order; pushing them
        /// the other way round would hand the native side a point where the expression expects the
        /// box.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.DistanceToPoint($1)")]
        public static float BoundingBox_DistanceToPoint(BoundingBox box, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_DistanceToPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            // The 0.0f start value exists only for definite assignment. The caller receives the
            // float that Pop writes.
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The C++ text $0.IsInside($1) is the same for the point, box and sphere tests, and C++
        /// overload resolution on the type of $1 chooses among them. The managed side needs a
        /// separate name and entry point for each.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection BoundingBox_IsInsidePoint(BoundingBox box, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_IsInsidePoint_Import, BELRAVEL_RPC_Execution_StackTop);
            // Intersection.Outside is only a placeholder until Pop overwrites it. A caller gets
            // Outside only when the native result is Outside.
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Classifies other against box. Because other is $1, it is pushed second, after the box it
        /// is tested against.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection BoundingBox_IsInsideBox(BoundingBox box, BoundingBox other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_IsInsideBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Takes the same arguments in the same order as BoundingBox_IsInsideBox but binds to
        /// IsInsideFast. In Urho3D that method answers only Inside or Outside and never Intersects,
        /// so partial overlap is reported as Inside.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection BoundingBox_IsInsideBoxFast(BoundingBox box, BoundingBox other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_IsInsideBoxFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The sphere is pushed as $1 after the box, and the C++ argument type selects the sphere
        /// overload of IsInside.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection BoundingBox_IsInsideSphere(BoundingBox box, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_IsInsideSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The fast counterpart of BoundingBox_IsInsideSphere. A sphere that only crosses the box's
        /// surface comes back Inside instead of Intersects.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection BoundingBox_IsInsideSphereFast(BoundingBox box, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_IsInsideSphereFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Transformed is called directly on $0 and returns a new box, so the pushed box is only
        /// read. Matrix3 carries rotation and scale but no translation, so the result is not moved
        /// away from the origin frame.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static BoundingBox BoundingBox_TransformedMatrix3(BoundingBox box, Matrix3 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_TransformedMatrix3_Import, BELRAVEL_RPC_Execution_StackTop);
            // The default BoundingBox here is replaced by Pop and never reaches the caller.
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Differs from the Matrix3 wrapper only in the pushed matrix type and the entry point.
        /// Matrix3x4 adds a translation column, so the resulting box is shifted as well as rotated
        /// and scaled.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static BoundingBox BoundingBox_TransformedMatrix3x4(BoundingBox box, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_TransformedMatrix3x4_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes a box and a Matrix4 projection and pops a Rect. The result type differs from
        /// every pushed type, so the Rect passed to Pop is what fixes how the result is read.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Projected($1)")]
        public static Rect BoundingBox_Projected(BoundingBox box, Matrix4 projection)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Matrix4>(ref projection);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Projected_Import, BELRAVEL_RPC_Execution_StackTop);
            Rect BELRAVEL_RPC_Execution_Return = new Rect();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Urho3D's Merge changes a box in place. The expression therefore copies $0 into value
        /// inside an immediately invoked lambda, merges into the copy and returns it, which turns
        /// the mutating call into an expression with a result. For example, merging (0,0,0) to
        /// (1,1,1) with the point (3,0,0) gives (0,0,0) to (3,1,1).
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static BoundingBox BoundingBox_MergedPoint(BoundingBox box, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                // The copy made by auto value = $0 is the one that gets merged, so the caller's
                // box value stays as it was.
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_MergedPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Uses the same copy-then-merge lambda as BoundingBox_MergedPoint, with another box as $1.
        /// Merging (0,0,0) to (1,1,1) with (2,2,2) to (3,3,3) gives (0,0,0) to (3,3,3), which
        /// includes the empty space between the two boxes.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static BoundingBox BoundingBox_MergedBox(BoundingBox box, BoundingBox other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_MergedBox_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The type of $1 selects the sphere overload of Merge. The copy grows to cover the
        /// sphere's center plus and minus its radius on each axis, so a unit sphere at (5,0,0)
        /// stretches the box out to x = 6.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static BoundingBox BoundingBox_MergedSphere(BoundingBox box, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_MergedSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Uses the copy-then-call lambda with Clip, which shrinks the copy to its overlap with
        /// clipBox. Clipping (0,0,0) to (4,4,4) by (2,2,2) to (6,6,6) gives (2,2,2) to (4,4,4).
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Clip($1); return value; })()")]
        public static BoundingBox BoundingBox_Clipped(BoundingBox box, BoundingBox clipBox)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref clipBox);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Clipped_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The box is pushed and copied inside the lambda even though Clear then resets the copy,
        /// so the box's contents have no effect on the result. The popped box is undefined, and
        /// BoundingBox_Defined returns false for it.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Clear(); return value; })()")]
        public static BoundingBox BoundingBox_Cleared(BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                // This push is still needed, because the expression reads $0 to make the copy that
                // Clear acts on.
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(BoundingBox_Cleared_Import, BELRAVEL_RPC_Execution_StackTop);
            BoundingBox BELRAVEL_RPC_Execution_Return = new BoundingBox();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// ray is $0 and point is $1. Ray::Project returns the point on the ray's line nearest to
        /// point, so a ray from the origin along +X projects (3,5,0) to (3,0,0). A point behind the
        /// origin projects onto the line behind the origin.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Project($1)")]
        public static Vector3 Ray_Project(Ray ray, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Ray_Project_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Returns the distance from point to the ray's line, measured to the projected point. For
        /// the ray along +X and the point (3,5,0), the popped float is 5.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Distance($1)")]
        public static float Ray_Distance(Ray ray, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Ray_Distance_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Takes a second ray as $1 and returns a point on the first ray that is nearest the
        /// second. The order of the two pushes decides which ray the returned point lies on.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.ClosestPoint($1)")]
        public static Vector3 Ray_ClosestPoint(Ray ray, Ray other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(Ray_ClosestPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// One of several bindings that share the text $0.HitDistance($1) and differ only in the
        /// type of $1; here a Plane selects the C++ overload. In Urho3D a miss is returned as
        /// infinity, not as a negative value.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HitDistance($1)")]
        public static float Ray_HitDistancePlane(Ray ray, Plane plane)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                // The ray always goes first in the Ray frames, matching $0.
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Call(Ray_HitDistancePlane_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The box is pushed after the ray. In Urho3D a ray whose origin lies inside the box hits
        /// at distance 0.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HitDistance($1)")]
        public static float Ray_HitDistanceBoundingBox(Ray ray, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Ray_HitDistanceBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes three values: ray, frustum, then the bool solidInside, as $0, $1 and $2. In
        /// Urho3D, when solidInside is true, a ray that starts inside the frustum hits at distance
        /// 0; when it is false, the distance to the nearest plane is returned.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HitDistance($1, $2)")]
        public static float Ray_HitDistanceFrustum(Ray ray, Frustum frustum, bool solidInside)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
// A bool is pushed with Push<bool> like any other value, so it takes its own slot after the
// frustum.
BELRAVEL_RPC_Execution_Instance.Push<bool>(ref solidInside);
BELRAVEL_RPC_Execution_Instance.Call(Ray_HitDistanceFrustum_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The sphere goes in the second slot. The wrapper only moves the ray, the sphere and the
        /// popped float; the native side decides whether and where they intersect.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HitDistance($1)")]
        public static float Ray_HitDistanceSphere(Ray ray, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(Ray_HitDistanceSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The widest Ray frame: four pushes, ray then v0, v1 and v2, as $0 to $3. The expression
        /// passes only the three vertices, so only the float distance comes back, with no hit
        /// normal.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.HitDistance($1, $2, $3)")]
        public static float Ray_HitDistanceTriangle(Ray ray, Vector3 v0, Vector3 v1, Vector3 v2)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v0);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v1);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v2);
BELRAVEL_RPC_Execution_Instance.Call(Ray_HitDistanceTriangle_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Only a Matrix3x4 form is bound for rays. Transformed is called directly on $0 rather
        /// than through a copy lambda, so the pushed ray is only read and the popped Ray is a new
        /// value.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Ray Ray_Transformed(Ray ray, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Ray>(ref ray);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Ray_Transformed_Import, BELRAVEL_RPC_Execution_StackTop);
            Ray BELRAVEL_RPC_Execution_Return = new Ray();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Builds a plane with the C++ constructor Plane($0, $1, $2) from v0, v1 and v2 pushed in
        /// that order. The winding sets the normal: (0,0,0), (1,0,0), (0,1,0) give the normal
        /// (0,0,1), and swapping the last two points flips it to (0,0,-1).
        /// </summary>
        [CodeGenerator.CppBind(Expression="Plane($0, $1, $2)")]
        public static Plane Plane_FromTriangle(Vector3 v0, Vector3 v1, Vector3 v2)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v0);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v1);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref v2);
BELRAVEL_RPC_Execution_Instance.Call(Plane_FromTriangle_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// normal is $0 and point is $1. Urho3D normalizes the normal and stores d as minus the dot
        /// product of that normal with the point, so the normal (0,2,0) through (0,3,0) gives the
        /// normal (0,1,0) and d = -3.
        /// </summary>
        [CodeGenerator.CppBind(Expression="Plane($0, $1)")]
        public static Plane Plane_FromNormalPoint(Vector3 normal, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref normal);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Plane_FromNormalPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Builds a plane from packed components through Plane($0). Plane_ToVector4 packs them
        /// back, so the two wrappers together carry a plane through a Vector4.
        /// </summary>
        [CodeGenerator.CppBind(Expression="Plane($0)")]
        public static Plane Plane_FromVector4(Vector4 value)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Vector4>(ref value);
BELRAVEL_RPC_Execution_Instance.Call(Plane_FromVector4_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Moves point along the plane normal onto the plane. With the normal (0,1,0) and d = -3,
        /// the point (5,7,1) lands at (5,3,1).
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Project($1)")]
        public static Vector3 Plane_Project(Plane plane, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Plane_Project_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Returns the signed distance, normal dot point plus d. For the plane above, (5,7,1) gives
        /// 4 and (5,1,1) gives -2; the value is negative on the side opposite the normal.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Distance($1)")]
        public static float Plane_Distance(Plane plane, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Plane_Distance_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Mirrors a direction, not a position, across the plane normal, so d plays no part. With
        /// the normal (0,1,0), the direction (1,-1,0) becomes (1,1,0).
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Reflect($1)")]
        public static Vector3 Plane_Reflect(Plane plane, Vector3 direction)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref direction);
BELRAVEL_RPC_Execution_Instance.Call(Plane_Reflect_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes only the plane and pops a Matrix3x4. Unlike Plane_Reflect, this matrix uses d,
        /// which ends up in its translation column.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.ReflectionMatrix()")]
        public static Matrix3x4 Plane_ReflectionMatrix(Plane plane)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Call(Plane_ReflectionMatrix_Import, BELRAVEL_RPC_Execution_StackTop);
            // The Matrix3x4 placeholder is overwritten by Pop, and its default contents are never
            // returned.
            Matrix3x4 BELRAVEL_RPC_Execution_Return = new Matrix3x4();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Three plane transform wrappers share the text $0.Transformed($1) and differ only in
        /// matrix type. This one pushes a Matrix3, which has no translation.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Plane Plane_TransformedMatrix3(Plane plane, Matrix3 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Plane_TransformedMatrix3_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The Matrix3x4 variant. The transform's translation can change d as well as the normal.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Plane Plane_TransformedMatrix3x4(Plane plane, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Plane_TransformedMatrix3x4_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The Matrix4 variant. Planes are the only shape here that accept a full 4x4 transform;
        /// boxes, rays and frustums are bound only with Matrix3 or Matrix3x4.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Plane Plane_TransformedMatrix4(Plane plane, Matrix4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Push<Matrix4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Plane_TransformedMatrix4_Import, BELRAVEL_RPC_Execution_StackTop);
            Plane BELRAVEL_RPC_Execution_Return = new Plane();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Packs the normal into x, y and z and d into w. For the plane built from the normal
        /// (0,2,0) through (0,3,0), this pops (0,1,0,-3).
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.ToVector4()")]
        public static Vector4 Plane_ToVector4(Plane plane)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Plane>(ref plane);
BELRAVEL_RPC_Execution_Instance.Call(Plane_ToVector4_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector4 BELRAVEL_RPC_Execution_Return = new Vector4();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// center is pushed as a Vector3 and then radius as a float, as $0 and $1 of the
        /// Urho3D::Sphere constructor.
        /// </summary>
        [CodeGenerator.CppBind(Expression="Urho3D::Sphere($0, $1)")]
        public static Sphere Sphere_FromCenterRadius(Vector3 center, float radius)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref center);
// The float radius follows the Vector3 center on the stack, matching the constructor's argument
// order.
BELRAVEL_RPC_Execution_Instance.Push<float>(ref radius);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_FromCenterRadius_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes a BoundingBox and pops the Sphere that the Urho3D constructor builds from it.
        /// Sphere_MergedBoundingBox is the form that grows an existing sphere instead of starting
        /// from nothing.
        /// </summary>
        [CodeGenerator.CppBind(Expression="Urho3D::Sphere($0)")]
        public static Sphere Sphere_FromBoundingBox(BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_FromBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The sphere counterpart of BoundingBox_Defined. A sphere returned by Sphere_Cleared reads
        /// false here.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Defined()")]
        public static bool Sphere_Defined(Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_Defined_Import, BELRAVEL_RPC_Execution_StackTop);
            bool BELRAVEL_RPC_Execution_Return = false;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The sphere is the container and point is the tested value. A point gets only Inside or
        /// Outside, since it cannot partly overlap.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Sphere_IsInsidePoint(Sphere sphere, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_IsInsidePoint_Import, BELRAVEL_RPC_Execution_StackTop);
            // This Outside is replaced by Pop, as in every Intersection wrapper in this class.
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Classifies other against sphere, so the push order decides which sphere is the
        /// container. A radius-5 sphere at the origin with a radius-1 sphere at (1,0,0) as other
        /// gives Inside; swapped, the radius-1 sphere only Intersects the radius-5 one.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Sphere_IsInsideSphere(Sphere sphere, Sphere other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_IsInsideSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The fast form never reports Intersects. In the swapped example above, it reports Inside
        /// instead.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection Sphere_IsInsideSphereFast(Sphere sphere, Sphere other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_IsInsideSphereFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Classifies the box against the sphere, the reverse of BoundingBox_IsInsideSphere, which
        /// classifies the sphere against the box.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Sphere_IsInsideBoundingBox(Sphere sphere, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_IsInsideBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes the same values as Sphere_IsInsideBoundingBox but binds to IsInsideFast, so
        /// partial overlap is not told apart from full containment.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection Sphere_IsInsideBoundingBoxFast(Sphere sphere, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_IsInsideBoundingBoxFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Urho3D returns the distance from point to the sphere's surface, clamped at zero, so a
        /// point inside gives 0. A radius-2 sphere at the origin and the point (5,0,0) give 3.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Distance($1)")]
        public static float Sphere_Distance(Sphere sphere, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_Distance_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// theta and phi are pushed after the sphere as $1 and $2, in the order the expression
        /// names them. GetLocalPoint gives the surface point relative to the center.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.GetLocalPoint($1, $2)")]
        public static Vector3 Sphere_GetLocalPoint(Sphere sphere, float theta, float phi)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref theta);
// phi is the last push, and swapping it with theta would pass each angle in the other's place,
// because both are plain floats.
BELRAVEL_RPC_Execution_Instance.Push<float>(ref phi);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_GetLocalPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Uses the same frame as Sphere_GetLocalPoint and differs only in the entry point. Its
        /// result is the local point plus the sphere's center.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.GetPoint($1, $2)")]
        public static Vector3 Sphere_GetPoint(Sphere sphere, float theta, float phi)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref theta);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref phi);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_GetPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Vector3 BELRAVEL_RPC_Execution_Return = new Vector3();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The copy-then-merge lambda for spheres. Merging a point already inside leaves the copy
        /// unchanged, and a cleared sphere merged with a point becomes a zero-radius sphere at that
        /// point.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static Sphere Sphere_MergedPoint(Sphere sphere, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_MergedPoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// A box as $1 selects the box overload of Merge, which grows the copied sphere until it
        /// contains the box.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static Sphere Sphere_MergedBoundingBox(Sphere sphere, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_MergedBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Grows the copy until it contains other. The pushed sphere is not changed, because only
        /// the lambda's local value is merged.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Merge($1); return value; })()")]
        public static Sphere Sphere_MergedSphere(Sphere sphere, Sphere other)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref other);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_MergedSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// As with BoundingBox_Cleared, the contents of the pushed sphere do not affect the result.
        /// The popped sphere is undefined, so Sphere_Defined returns false for it and a later merge
        /// starts from the merged shape alone.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.Clear(); return value; })()")]
        public static Sphere Sphere_Cleared(Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(Sphere_Cleared_Import, BELRAVEL_RPC_Execution_StackTop);
            Sphere BELRAVEL_RPC_Execution_Return = new Sphere();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pushes six values, fov, aspectRatio, zoom, nearZ, farZ and transform, as $0 to $5 of
        /// Frustum::Define. The frustum is default-constructed inside the lambda, so no frustum is
        /// passed in and the result depends only on these arguments.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { Frustum value; value.Define($0, $1, $2, $3, $4, $5); return value; })()")]
        public static Frustum Frustum_DefinePerspective(float fov, float aspectRatio, float zoom, float nearZ, float farZ, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                // Five floats come before the matrix, and only their position tells fov from zoom
                // or nearZ from farZ. The pushes must follow Define's parameter order exactly.
                BELRAVEL_RPC_Execution_Instance.Push<float>(ref fov);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref aspectRatio);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref zoom);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref nearZ);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref farZ);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_DefinePerspective_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Binds to DefineOrtho rather than Define, with orthoSize in the first slot where the
        /// perspective form takes fov. The rest of the frame matches Frustum_DefinePerspective.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { Frustum value; value.DefineOrtho($0, $1, $2, $3, $4, $5); return value; })()")]
        public static Frustum Frustum_DefineOrthographic(float orthoSize, float aspectRatio, float zoom, float nearZ, float farZ, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                // orthoSize takes the slot fov uses in the perspective wrapper, so code that
                // builds either frame can share everything after the first push.
                BELRAVEL_RPC_Execution_Instance.Push<float>(ref orthoSize);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref aspectRatio);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref zoom);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref nearZ);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref farZ);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_DefineOrthographic_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Frustum::Define with a box and a transform builds a frustum shaped like the transformed
        /// box. The frustum containment calls below can then be used to test against a box region.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { Frustum value; value.Define($0, $1); return value; })()")]
        public static Frustum Frustum_DefineBoundingBox(BoundingBox box, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_DefineBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Builds the frustum from a full projection matrix pushed on its own. With one Matrix4,
        /// this is the smallest Define frame.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { Frustum value; value.Define($0); return value; })()")]
        public static Frustum Frustum_DefineProjection(Matrix4 projection)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Matrix4>(ref projection);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_DefineProjection_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// projection is $0, nearZ is $1 and farZ is $2. DefineSplit takes the frustum from the
        /// projection and limits it to the given depth range.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { Frustum value; value.DefineSplit($0, $1, $2); return value; })()")]
        public static Frustum Frustum_DefineSplit(Matrix4 projection, float nearZ, float farZ)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Matrix4>(ref projection);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref nearZ);
BELRAVEL_RPC_Execution_Instance.Push<float>(ref farZ);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_DefineSplit_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The frustum is the container and point is the tested value. A point gets only Inside or
        /// Outside, since a point is either behind some plane or in front of all of them.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Frustum_IsInsidePoint(Frustum frustum, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_IsInsidePoint_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The sphere is tested against the frustum's planes. Unlike a point, it can come back
        /// Intersects when it straddles a plane.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Frustum_IsInsideSphere(Frustum frustum, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_IsInsideSphere_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The fast form reports a sphere that crosses a plane as Inside. Code that needs the
        /// Intersects case must call Frustum_IsInsideSphere instead.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection Frustum_IsInsideSphereFast(Frustum frustum, Sphere sphere)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Sphere>(ref sphere);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_IsInsideSphereFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The box is pushed as $1 after the frustum. The box overload of IsInside can return
        /// Inside, Intersects or Outside.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInside($1)")]
        public static Intersection Frustum_IsInsideBoundingBox(Frustum frustum, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_IsInsideBoundingBox_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The fast box test against the frustum merges Intersects into Inside, just as
        /// Frustum_IsInsideSphereFast does for spheres.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.IsInsideFast($1)")]
        public static Intersection Frustum_IsInsideBoundingBoxFast(Frustum frustum, BoundingBox box)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<BoundingBox>(ref box);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_IsInsideBoundingBoxFast_Import, BELRAVEL_RPC_Execution_StackTop);
            Intersection BELRAVEL_RPC_Execution_Return = Intersection.Outside;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Urho3D returns 0 for a point inside the frustum. For a point outside, it returns the
        /// largest distance by which the point lies outside any single plane.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Distance($1)")]
        public static float Frustum_Distance(Frustum frustum, Vector3 point)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Vector3>(ref point);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_Distance_Import, BELRAVEL_RPC_Execution_StackTop);
            float BELRAVEL_RPC_Execution_Return = 0.0f;
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The Matrix3 transform for frustums, bound like the box and plane forms. Transformed is
        /// called on $0 directly, so the pushed frustum is only read.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Frustum Frustum_TransformedMatrix3(Frustum frustum, Matrix3 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_TransformedMatrix3_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// The Matrix3x4 frustum transform. Its translation moves the whole frustum as well as
        /// turning it.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Transformed($1)")]
        public static Frustum Frustum_TransformedMatrix3x4(Frustum frustum, Matrix3x4 transform)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Matrix3x4>(ref transform);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_TransformedMatrix3x4_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// Pops a Rect from the frustum and a Matrix4 projection, the same result shape as
        /// BoundingBox_Projected.
        /// </summary>
        [CodeGenerator.CppBind(Expression="$0.Projected($1)")]
        public static Rect Frustum_Projected(Frustum frustum, Matrix4 projection)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Push<Matrix4>(ref projection);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_Projected_Import, BELRAVEL_RPC_Execution_StackTop);
            Rect BELRAVEL_RPC_Execution_Return = new Rect();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }

        /// <summary>
        /// A copy-then-call lambda around UpdatePlanes, which recomputes the planes from the
        /// frustum's stored vertices. The returned copy has fresh planes, and the pushed frustum is
        /// not changed.
        /// </summary>
        [CodeGenerator.CppBind(Expression="([&]() { auto value = $0; value.UpdatePlanes(); return value; })()")]
        public static Frustum Frustum_UpdatedPlanes(Frustum frustum)
        {
            var BELRAVEL_RPC_Execution_Instance = UnmanagedMemoryStack.Instance;
            int BELRAVEL_RPC_Execution_StackTop = BELRAVEL_RPC_Execution_Instance.Top;
            try
            {
                BELRAVEL_RPC_Execution_Instance.Push<Frustum>(ref frustum);
BELRAVEL_RPC_Execution_Instance.Call(Frustum_UpdatedPlanes_Import, BELRAVEL_RPC_Execution_StackTop);
            Frustum BELRAVEL_RPC_Execution_Return = new Frustum();
                BELRAVEL_RPC_Execution_Instance.Pop(out BELRAVEL_RPC_Execution_Return, BELRAVEL_RPC_Execution_StackTop);
                return BELRAVEL_RPC_Execution_Return;
            }
            finally
            {
                // The last wrapper rewinds the stack in the same way as all the others, so calls
                // from this class can be nested or repeated without leaving pushed values behind.
                BELRAVEL_RPC_Execution_Instance.Top = BELRAVEL_RPC_Execution_StackTop;
            }
        }
    }
}
