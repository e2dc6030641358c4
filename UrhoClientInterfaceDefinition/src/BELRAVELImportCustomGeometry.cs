/*
 * Exposes native Urho3D CustomGeometry operations to managed code through parameterless
 * WebAssembly imports, moving every argument and result through the UnmanagedMemoryStack instance
 * rather than through the call signature. Each public wrapper records the stack's Top, pushes the
 * native object pointer and then its arguments in parameter order, and invokes the matching import
 * with the recorded Top as the frame start. Where there is a result, the wrapper reads it back
 * from that start offset. Every wrapper then restores Top in a finally block, so consecutive calls
 * reuse the same stack region and a throwing call leaves no pushed bytes behind.
 */
namespace UrhoClientInterfaceDefinition;

/// <summary>
/// The Module name here is the same string as the library name in every DllImport below, so the
/// generator's module and the extern declarations point at one import module.
/// </summary>
[CodeGenerator.WasmImport(Module = "BELRAVELImportCustomGeometry")]
[CodeGenerator.CppAutoBind(IncludeCode = $"#include <Urho3D/Graphics/CustomGeometry.h>{"\r\n"}using namespace Urho3D;")]
class BELRAVELImportCustomGeometry
{
	/// <summary>
	/// Every extern is declared void with no parameters because its inputs and outputs live on the
	/// memory stack. Changing what a wrapper pushes therefore compiles cleanly, but the native side
	/// must then read the same layout.
	/// </summary>
	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_BeginGeometry_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_BeginGeometry_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_Clear_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_Clear_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_Commit_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_Commit_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineColor_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineColor_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineGeometry_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineGeometry_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineNormal_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineNormal_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineTangent_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineTangent_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineTexCoord_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineTexCoord_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_DefineVertex_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_DefineVertex_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_GetMaterial_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_GetMaterial_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_GetNumGeometries_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_GetNumGeometries_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_GetNumVertices_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_GetNumVertices_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_IsDynamic_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_IsDynamic_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_SetDynamic_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_SetDynamic_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_SetMaterial_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_SetMaterial_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_SetMaterialAt_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_SetMaterialAt_Import();

	[global::System.Runtime.InteropServices.DllImport("BELRAVELImportCustomGeometry", EntryPoint = "CustomGeometry_SetNumGeometries_Import")]
	[global::System.Runtime.InteropServices.WasmImportLinkage]
	private static extern void CustomGeometry_SetNumGeometries_Import();

	/// <summary>
	/// Clear's frame holds only the object pointer, so the import receives nothing but the target
	/// instance.
	/// </summary>
	public static void CustomGeometry_Clear(EngineCommon.NativePtr customGeometry)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		// The Top captured before any push serves two purposes: it is the frame start handed to
		// Call, and it is the value restored afterwards.
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Call(CustomGeometry_Clear_Import, top);
		}
		finally
		{
			// Resetting Top unwinds the frame whatever was pushed. For example, if Top is 64 on
			// entry, it is 64 again on return or after an exception, however many bytes the
			// arguments took.
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The pointer goes first and the geometry count second; the native side reads them in that
	/// order from the frame start.
	/// </summary>
	public static void CustomGeometry_SetNumGeometries(EngineCommon.NativePtr customGeometry, uint num)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref num);
			unmanagedMemoryStack.Call(CustomGeometry_SetNumGeometries_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// Follows the same frame pattern as the setters, but after Call it reads a uint result back
	/// out of the frame.
	/// </summary>
	public static uint CustomGeometry_GetNumGeometries(EngineCommon.NativePtr customGeometry)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			// Call receives top so the import can find the start of this call's arguments beneath
			// the current Top.
			unmanagedMemoryStack.Call(CustomGeometry_GetNumGeometries_Import, top);
			uint result = default;
			// The result is read back at the frame's start offset top, not at the current top. The
			// read position therefore does not depend on how many bytes the arguments took.
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The flag is pushed as a C# bool after the pointer; its byte layout on the stack is whatever
	/// Push writes for bool.
	/// </summary>
	public static void CustomGeometry_SetDynamic(EngineCommon.NativePtr customGeometry, bool enable)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref enable);
			unmanagedMemoryStack.Call(CustomGeometry_SetDynamic_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The read-side counterpart of SetDynamic: it pushes only the pointer and returns a bool.
	/// </summary>
	public static bool CustomGeometry_IsDynamic(EngineCommon.NativePtr customGeometry)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Call(CustomGeometry_IsDynamic_Import, top);
			bool result = default;
			// Reading at top means the result comes from the slot where customGeometry was pushed.
			// The pointer is not needed after Call, so that slot can hold the returned flag.
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// BeginGeometry pushes three values: the pointer, the geometry index and the PrimitiveType
	/// enum value, in that order.
	/// </summary>
	public static void CustomGeometry_BeginGeometry(EngineCommon.NativePtr customGeometry, uint index, PrimitiveType type)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Push(ref type);
			unmanagedMemoryStack.Call(CustomGeometry_BeginGeometry_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The Define wrappers pass no geometry index. Which geometry receives the vertex is therefore
	/// decided by state held on the native object, not by anything pushed here.
	/// </summary>
	public static void CustomGeometry_DefineVertex(EngineCommon.NativePtr customGeometry, Vector3 position)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref position);
			unmanagedMemoryStack.Call(CustomGeometry_DefineVertex_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// Same two-value frame as DefineVertex, with a Vector3 normal in place of the position.
	/// </summary>
	public static void CustomGeometry_DefineNormal(EngineCommon.NativePtr customGeometry, Vector3 normal)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref normal);
			unmanagedMemoryStack.Call(CustomGeometry_DefineNormal_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// Pushes a Color struct, so this frame's size differs from the Vector3 wrappers. The
	/// frame-start offset keeps the read position independent of that size.
	/// </summary>
	public static void CustomGeometry_DefineColor(EngineCommon.NativePtr customGeometry, Color color)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref color);
			unmanagedMemoryStack.Call(CustomGeometry_DefineColor_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The second pushed value is a Vector2, which is smaller than the other Define payloads.
	/// </summary>
	public static void CustomGeometry_DefineTexCoord(EngineCommon.NativePtr customGeometry, Vector2 texCoord)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref texCoord);
			unmanagedMemoryStack.Call(CustomGeometry_DefineTexCoord_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The tangent is pushed as a four-component Vector4.
	/// </summary>
	public static void CustomGeometry_DefineTangent(EngineCommon.NativePtr customGeometry, Vector4 tangent)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref tangent);
			unmanagedMemoryStack.Call(CustomGeometry_DefineTangent_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// This is the widest frame here, at eight values: pointer, index, type, vertex count, then the
	/// normal, color, texcoord and tangent flags. Swapping any two flag pushes would silently swap
	/// their meaning on the native side, because bools carry no names on the stack.
	/// </summary>
	public static void CustomGeometry_DefineGeometry(EngineCommon.NativePtr customGeometry, uint index, PrimitiveType type, uint numVertices, bool hasNormals, bool hasColors, bool hasTexCoords, bool hasTangents)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Push(ref type);
			unmanagedMemoryStack.Push(ref numVertices);
			unmanagedMemoryStack.Push(ref hasNormals);
			unmanagedMemoryStack.Push(ref hasColors);
			unmanagedMemoryStack.Push(ref hasTexCoords);
			unmanagedMemoryStack.Push(ref hasTangents);
			unmanagedMemoryStack.Call(CustomGeometry_DefineGeometry_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// Commit's frame holds only the pointer, like Clear's.
	/// </summary>
	public static void CustomGeometry_Commit(EngineCommon.NativePtr customGeometry)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Call(CustomGeometry_Commit_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The index selects which geometry's vertex count to fetch. The uint result is read from the
	/// frame start, not from after the index.
	/// </summary>
	public static uint CustomGeometry_GetNumVertices(EngineCommon.NativePtr customGeometry, uint index)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Call(CustomGeometry_GetNumVertices_Import, top);
			uint result = default;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The material is a plain NativePtr in C#, and the CppType attribute tells the generator to
	/// treat it as Material* on the C++ side.
	/// </summary>
	public static void CustomGeometry_SetMaterial(EngineCommon.NativePtr customGeometry, [CodeGenerator.CppType("Material*")] EngineCommon.NativePtr material)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref material);
			unmanagedMemoryStack.Call(CustomGeometry_SetMaterial_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	
	/// <summary>
	/// MethodName binds this wrapper to the C++ SetMaterial, so two wrappers map to that one name.
	/// They differ only by the extra index argument pushed between the pointer and the material.
	/// </summary>
	[CodeGenerator.CppBind(MethodName = "SetMaterial")]
	public static bool CustomGeometry_SetMaterialAt(EngineCommon.NativePtr customGeometry, uint index, [CodeGenerator.CppType("Material*")] EngineCommon.NativePtr material)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Push(ref material);
			unmanagedMemoryStack.Call(CustomGeometry_SetMaterialAt_Import, top);
			bool result = default;
			// The bool result is read from offset top, over the bytes the pointer argument
			// occupied, as in the other getters.
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
	/// <summary>
	/// The return attribute marks the NativePtr result as a Material* for the generator, mirroring
	/// the parameter attribute on the setters.
	/// </summary>
	[return: CodeGenerator.CppType("Material*")]
	public static EngineCommon.NativePtr CustomGeometry_GetMaterial(EngineCommon.NativePtr customGeometry, uint index)
	{
		var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref customGeometry);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Call(CustomGeometry_GetMaterial_Import, top);
			EngineCommon.NativePtr result = default;
			// The pointer result is copied out of the frame before finally resets Top. After that
			// reset the same bytes can be overwritten by the next call.
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
}
