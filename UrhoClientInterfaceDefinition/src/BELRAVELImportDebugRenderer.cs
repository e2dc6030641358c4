/*
 * Lets managed code drive native debug-drawing entry points by passing every argument through one
 * shared unmanaged stack instead of native parameter lists. Each public method takes
 * UnmanagedMemoryStack.Instance and saves its Top. It pushes the renderer pointer and then its
 * other arguments in declaration order, and invokes the matching parameterless extern through Call
 * with the saved Top. The three bool queries then read their result back with Pop at that same
 * Top. A finally block resets Top, so each call leaves the shared stack at the height it found it,
 * whether or not the native call throws.
 */
using BELRAVEL.Extension;
using CodeGenerator;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

using EngineCommon;



namespace UrhoClientInterfaceDefinition;

/// <summary>
/// The WasmImport module name matches the DllImport library name used by every extern below. The
/// CppAutoBind IncludeCode string holds four include lines and a using-namespace line joined by
/// \r\n, so it spans five C++ lines.
/// </summary>
[WasmImport(Module = "BELRAVELImportDebugRenderer")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/DebugRenderer.h>\r\n#include <Urho3D/Graphics/StaticModel.h>\r\n#include <Urho3D/Graphics/Camera.h>\r\n#include <Urho3D/Scene/Node.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportDebugRenderer
{
    /// <summary>
    /// Every extern here is void and takes no parameters, and each EntryPoint equals its method
    /// name. Arguments and results never cross these signatures; they travel on
    /// UnmanagedMemoryStack. Adding a parameter to a wrapper therefore changes only what the
    /// wrapper pushes, not this declaration. WasmImportLinkage marks it as a WebAssembly import,
    /// alongside the DllImport library name.
    /// </summary>
    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddArc_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddArc_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddBoundingBox_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddBoundingBox_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddCapsule_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddCapsule_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddCircle_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddCircle_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddCone_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddCone_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddConeAndHemisphere_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddConeAndHemisphere_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddCross_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddCross_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddCylinder_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddCylinder_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddEllipse_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddEllipse_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddFrustum_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddFrustum_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddLine_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddLine_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddNode_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddNode_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddPolygon_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddPolygon_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddPolyhedron_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddPolyhedron_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddQuad_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddQuad_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddSkeleton_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddSkeleton_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddSphere_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddSphere_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddStaticModelNormalDebug_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddStaticModelNormalDebug_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddTriangle_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddTriangle_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddTriangleMesh_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddTriangleMesh_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_AddVerticalCylinder_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_AddVerticalCylinder_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_ClearStaticModelNormalDebug_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_ClearStaticModelNormalDebug_Import();

    /// <summary>
    /// GetLineAntiAlias is declared void like the rest; its bool result reaches managed code only
    /// through Pop in the wrapper, not through this signature.
    /// </summary>
    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_GetLineAntiAlias_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_GetLineAntiAlias_Import();

    /// <summary>
    /// HasContent and HasContentCurrentRender are also void here; their answers are popped off the
    /// shared stack by their wrappers.
    /// </summary>
    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_HasContent_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_HasContent_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_HasContentCurrentRender_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_HasContentCurrentRender_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_RemoveStaticModelNormalDebug_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_RemoveStaticModelNormalDebug_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_SetLineAntiAlias_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_SetLineAntiAlias_Import();

    [DllImport("BELRAVELImportDebugRenderer", EntryPoint = "DebugRenderer_SetOccludeBlend_Import")]
    [WasmImportLinkage]
    private static extern void DebugRenderer_SetOccludeBlend_Import();


    /// <summary>
    /// Pushes the renderer pointer and then the enable flag, two values in that order, and calls
    /// the import. Nothing is popped, because this setter reads no value back.
    /// </summary>
    public static void DebugRenderer_SetLineAntiAlias(
        NativePtr debugRenderer
        , bool enable)
    {
        // The stack is a single shared instance, so every wrapper in this class writes its frame
        // into the same memory.
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        // The saved Top marks the base of this call's frame. The same value is handed to Call and
        // written back in finally.
        var memTop = unmanagedStack.Top;



        // The pushes sit inside try, so a failure partway through still rewinds Top. For example,
        // a throw after the first of two pushes leaves no stray value for the next caller.
        try
        {
            // The renderer pointer goes first in every wrapper here, ahead of the shape, flag or
            // model arguments.
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref enable);


            // Call receives the import together with the height saved before the pushes, which
            // marks where this call's two values begin rather than where they end.
            unmanagedStack.Call(DebugRenderer_SetLineAntiAlias_Import, memTop);
        }
        finally
        {
            // With Top at, say, 64 before the call and higher after the two pushes, this puts it
            // back to 64, so the next wrapper starts from the same base.
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Pushes only the renderer pointer, calls the import, then reads one bool back with Pop, using
    /// the same saved Top that Call was given.
    /// </summary>
    public static bool DebugRenderer_GetLineAntiAlias(
        NativePtr debugRenderer
        )
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);


            unmanagedStack.Call(DebugRenderer_GetLineAntiAlias_Import, memTop);

            // retval starts as false, but Pop's out parameter supplies the value actually
            // returned.
            var retval = false;
            // The read happens inside try, before finally rewinds Top to memTop.
            unmanagedStack.Pop(out retval, memTop);
            return retval;
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// The float is pushed exactly as given. No range check is made here, so negatives, values
    /// above one or NaN all reach the import unchanged.
    /// </summary>
    public static void DebugRenderer_SetOccludeBlend(
        NativePtr debugRenderer
        , float occludeBlend)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref occludeBlend);


            // The pushes form a two-value frame of pointer then float; the import sees only that
            // frame, not a typed signature.
            unmanagedStack.Call(DebugRenderer_SetOccludeBlend_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Same shape as GetLineAntiAlias: one pointer pushed, one bool popped at the saved Top, then
    /// Top restored.
    /// </summary>
    public static bool DebugRenderer_HasContent(
        NativePtr debugRenderer
        )
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);


            unmanagedStack.Call(DebugRenderer_HasContent_Import, memTop);

            var retval = false;
            unmanagedStack.Pop(out retval, memTop);
            return retval;
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Identical to HasContent except for the import it calls. Both push one pointer and pop one
    /// bool.
    /// </summary>
    public static bool DebugRenderer_HasContentCurrentRender(
        NativePtr debugRenderer
        )
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);


            unmanagedStack.Call(DebugRenderer_HasContentCurrentRender_Import, memTop);

            var retval = false;
            unmanagedStack.Pop(out retval, memTop);
            return retval;
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Six values are pushed: pointer, start, end, color, depthTest, isTranslucent. The last two
    /// are both bool and are only ever matched by position. A call site that swaps them compiles
    /// without complaint and reaches the import in the swapped order.
    /// </summary>
    public static void DebugRenderer_AddLine(
        NativePtr debugRenderer
        , Vector3 start
        , Vector3 end
        , Color color
        , bool depthTest
        , bool isTranslucent)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref start);
            unmanagedStack.Push(ref end);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);
            unmanagedStack.Push(ref isTranslucent);


            // The frame base passed here lets the six values be found from the start of this
            // call's frame.
            unmanagedStack.Call(DebugRenderer_AddLine_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// The vertices are pushed in v1, v2, v3 order, then color and depthTest, six values in all.
    /// Vertex order is passed through untouched, with no reordering or check for repeated points.
    /// </summary>
    public static void DebugRenderer_AddTriangle(
        NativePtr debugRenderer
        , Vector3 v1
        , Vector3 v2
        , Vector3 v3
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref v1);
            unmanagedStack.Push(ref v2);
            unmanagedStack.Push(ref v3);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddTriangle_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Like AddTriangle with a fourth vertex, making seven pushes. Nothing here checks that the
    /// four points are distinct or coplanar.
    /// </summary>
    public static void DebugRenderer_AddPolygon(
        NativePtr debugRenderer
        , Vector3 v1
        , Vector3 v2
        , Vector3 v3
        , Vector3 v4
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref v1);
            unmanagedStack.Push(ref v2);
            unmanagedStack.Push(ref v3);
            unmanagedStack.Push(ref v4);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddPolygon_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// The only wrapper here that takes a ulong handle instead of a pointer; it is pushed between
    /// the renderer pointer and scale. This is one of six wrappers marked CppManual, along with
    /// AddTriangleMesh, AddPolyhedron, AddSphere, AddCapsule and AddSkeleton.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddNode(
        NativePtr debugRenderer
        , ulong nodeHandle
        , float scale
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref nodeHandle);
            unmanagedStack.Push(ref scale);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddNode_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// box is pushed whole with a single Push, not split into corners. solid comes last, after
    /// depthTest, and both are bool, so their order at the call site matters.
    /// </summary>
    public static void DebugRenderer_AddBoundingBox(
        NativePtr debugRenderer
        , BoundingBox box
        , Color color
        , bool depthTest
        , bool solid)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref box);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);
            unmanagedStack.Push(ref solid);


            unmanagedStack.Call(DebugRenderer_AddBoundingBox_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// The whole Frustum value goes onto the stack in one Push, exactly like the scalar arguments.
    /// Four values are pushed in all.
    /// </summary>
    public static void DebugRenderer_AddFrustum(
        NativePtr debugRenderer
        , Frustum frustum
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref frustum);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddFrustum_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Both ArrayView arguments are pushed as values, followed by transform, color and depthTest,
    /// six pushes in all. Nothing here compares the index values against the length of positions.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddTriangleMesh(
        NativePtr debugRenderer
        , ArrayView<Vector3> positions
        , ArrayView<uint> indices
        , Matrix3x4 transform
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref positions);
            unmanagedStack.Push(ref indices);
            // transform is a Matrix3x4 pushed in one piece, after both views and before color.
            unmanagedStack.Push(ref transform);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddTriangleMesh_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Three ArrayView values are pushed back to back. faceStarts and faceCounts share element type
    /// uint, so swapping them at a call site compiles without error and is passed through as
    /// swapped.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddPolyhedron(
        NativePtr debugRenderer
        , ArrayView<Vector3> vertices
        , ArrayView<uint> faceStarts
        , ArrayView<uint> faceCounts
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref vertices);
            unmanagedStack.Push(ref faceStarts);
            unmanagedStack.Push(ref faceCounts);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddPolyhedron_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Eight pushes. steps is an int passed unchecked, so zero or negative counts reach the import
    /// as given. center and normal are both Vector3 and are matched only by position.
    /// </summary>
    public static void DebugRenderer_AddCircle(
        NativePtr debugRenderer
        , Vector3 center
        , Vector3 normal
        , float radius
        , Color color
        , int steps
        , bool depthTest
        , bool normalLine)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref normal);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref steps);
            unmanagedStack.Push(ref depthTest);
            unmanagedStack.Push(ref normalLine);


            unmanagedStack.Call(DebugRenderer_AddCircle_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// The largest frame in this class, with ten values. Three Vector3 values come first, then
    /// angle and radius. Because angle and radius are both float, only their order at the call site
    /// keeps them apart.
    /// </summary>
    public static void DebugRenderer_AddArc(
        NativePtr debugRenderer
        , Vector3 center
        , Vector3 normal
        , Vector3 startDirection
        , float angle
        , float radius
        , Color color
        , int steps
        , bool depthTest
        , bool normalLine)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref normal);
            unmanagedStack.Push(ref startDirection);
            unmanagedStack.Push(ref angle);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref steps);
            unmanagedStack.Push(ref depthTest);
            unmanagedStack.Push(ref normalLine);


            unmanagedStack.Call(DebugRenderer_AddArc_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// rotation is a Quaternion pushed whole, and radiusX is pushed before radiusY. Eight values
    /// are pushed in all, and steps is again an unchecked int.
    /// </summary>
    public static void DebugRenderer_AddEllipse(
        NativePtr debugRenderer
        , Vector3 center
        , Quaternion rotation
        , float radiusX
        , float radiusY
        , Color color
        , int steps
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref rotation);
            unmanagedStack.Push(ref radiusX);
            unmanagedStack.Push(ref radiusY);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref steps);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddEllipse_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Five pushes: pointer, center, size, color, depthTest. size is passed unchanged, even if zero
    /// or negative.
    /// </summary>
    public static void DebugRenderer_AddCross(
        NativePtr debugRenderer
        , Vector3 center
        , float size
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref size);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddCross_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// width is pushed before height. Both are float and are told apart only by position, making
    /// six values in all.
    /// </summary>
    public static void DebugRenderer_AddQuad(
        NativePtr debugRenderer
        , Vector3 center
        , float width
        , float height
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref width);
            unmanagedStack.Push(ref height);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddQuad_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Same parameter list and push order as AddVerticalCylinder: pointer, position, radius,
    /// height, color, depthTest. Only the import called differs.
    /// </summary>
    public static void DebugRenderer_AddCylinder(
        NativePtr debugRenderer
        , Vector3 position
        , float radius
        , float height
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref position);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref height);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddCylinder_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Shares AddCylinder's six-value frame layout. Choosing this method rather than AddCylinder
    /// only changes which entry point receives the frame.
    /// </summary>
    public static void DebugRenderer_AddVerticalCylinder(
        NativePtr debugRenderer
        , Vector3 position
        , float radius
        , float height
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref position);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref height);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddVerticalCylinder_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Eight pushes. The length and radius floats come before color, and numLines, an int, follows
    /// color unchecked.
    /// </summary>
    public static void DebugRenderer_AddCone(
        NativePtr debugRenderer
        , Vector3 center
        , Vector3 normal
        , float length
        , float radius
        , Color color
        , int numLines
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref normal);
            unmanagedStack.Push(ref length);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref numLines);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddCone_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Nine pushes, including two int counts: numConeLines, then numLines. Both are int, so a swap
    /// at the call site goes unnoticed here.
    /// </summary>
    public static void DebugRenderer_AddConeAndHemisphere(
        NativePtr debugRenderer
        , Vector3 center
        , Vector3 normal
        , float coneAngle
        , float radius
        , Color color
        , int numConeLines
        , int numLines
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref normal);
            unmanagedStack.Push(ref coneAngle);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref numConeLines);
            unmanagedStack.Push(ref numLines);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddConeAndHemisphere_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Five pushes: pointer, center, radius, color, depthTest. radius is passed unchanged.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddSphere(
        NativePtr debugRenderer
        , Vector3 center
        , float radius
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddSphere_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Seven pushes, with radius before length. Both are float and are distinguished only by
    /// position.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddCapsule(
        NativePtr debugRenderer
        , Vector3 center
        , Vector3 direction
        , float radius
        , float length
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref center);
            unmanagedStack.Push(ref direction);
            unmanagedStack.Push(ref radius);
            unmanagedStack.Push(ref length);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddCapsule_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// animatedModel is a NativePtr whose CppType attribute records a C++ pointer type name. On the
    /// managed side it is pushed like any other pointer, after the renderer and before color.
    /// </summary>
    [CppManual]
    public static void DebugRenderer_AddSkeleton(
        NativePtr debugRenderer
        , [CppType("CEAnimatedModel*")] NativePtr animatedModel
        , Color color
        , bool depthTest)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref animatedModel);
            unmanagedStack.Push(ref color);
            unmanagedStack.Push(ref depthTest);


            unmanagedStack.Call(DebugRenderer_AddSkeleton_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Pushes the renderer, the model pointer and normalLength, three values, and reads nothing
    /// back. normalLength is not range-checked here.
    /// </summary>
    public static void DebugRenderer_AddStaticModelNormalDebug(
        NativePtr debugRenderer
        , [CppType("StaticModel*")] NativePtr model
        , float normalLength)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref model);
            unmanagedStack.Push(ref normalLength);


            unmanagedStack.Call(DebugRenderer_AddStaticModelNormalDebug_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Pushes only the renderer and model pointers; it mirrors AddStaticModelNormalDebug without
    /// the length.
    /// </summary>
    public static void DebugRenderer_RemoveStaticModelNormalDebug(
        NativePtr debugRenderer
        , [CppType("StaticModel*")] NativePtr model)
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);
            unmanagedStack.Push(ref model);


            unmanagedStack.Call(DebugRenderer_RemoveStaticModelNormalDebug_Import, memTop);
        }
        finally
        {
            unmanagedStack.Top = memTop;
        }
    }

    /// <summary>
    /// Pushes only the renderer pointer. Unlike RemoveStaticModelNormalDebug, no model is named in
    /// the frame.
    /// </summary>
    public static void DebugRenderer_ClearStaticModelNormalDebug(
        NativePtr debugRenderer
        )
    {
        var unmanagedStack = UnmanagedMemoryStack.Instance;

        var memTop = unmanagedStack.Top;



        try
        {
            unmanagedStack.Push(ref debugRenderer);


            unmanagedStack.Call(DebugRenderer_ClearStaticModelNormalDebug_Import, memTop);
        }
        finally
        {
            // As in every wrapper here, the finally rewinds the shared stack to the height saved
            // on entry.
            unmanagedStack.Top = memTop;
        }
    }
}
