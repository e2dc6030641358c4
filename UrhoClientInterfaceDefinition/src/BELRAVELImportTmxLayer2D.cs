/*
 * Gives managed code read-only access to a TMX layer: its owning file, type, name, width, height,
 * visibility and named properties. There are no setters. Each wrapper pushes the layer pointer,
 * plus a UTF8String name for the property calls, onto the shared UnmanagedMemoryStack. It then
 * calls a parameterless import with the saved Top, pops the typed result and restores Top in
 * finally. The layer pointer usually comes from TmxFile2D_GetLayer, and GetTmxFile leads back to
 * that file.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Numerics;
using System.Runtime.InteropServices;


namespace UrhoClientInterfaceDefinition;

#pragma warning disable CS8981 // 类型名称仅包含小写 ascii 字符。此类名称可能成为该语言的保留值。
#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释

/// <summary>
/// The layer class is bound against the same TmxFile2D.h header as the file wrappers.
/// </summary>
[WasmImport(Module = "BELRAVELImportTmxLayer2D")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TmxFile2D.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportTmxLayer2D
{
	/// <summary>
	/// Each import is void and parameterless, and all values pass through the shared stack.
	/// </summary>
	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetHeight_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetHeight_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetName_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetName_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetProperty_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetProperty_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetTmxFile_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetTmxFile_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetType_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetType_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_GetWidth_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_GetWidth_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_HasProperty_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_HasProperty_Import();

	[DllImport("BELRAVELImportTmxLayer2D", EntryPoint = "TmxLayer2D_IsVisible_Import"), WasmImportLinkage]
	private static extern void TmxLayer2D_IsVisible_Import();

	/// <summary>
	/// Returns the owning file as TmxFile2D*, the pointer type that the BELRAVELImportTmxFile2D
	/// wrappers take.
	/// </summary>
	[return: CppType("TmxFile2D*")]
	public static NativePtr TmxLayer2D_GetTmxFile(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		// The saved top marks this call's frame. It is passed to both Call and Pop and restored in
		// finally.
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_GetTmxFile_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			// Restoring Top here also undoes the push when Call or Pop throws.
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Returns the same TileMapLayerType2D enum as TileMapLayer2D_GetLayerType.
	/// </summary>
	public static TileMapLayerType2D TmxLayer2D_GetType(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_GetType_Import, top);
			TileMapLayerType2D result = TileMapLayerType2D.LT_TILE_LAYER;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The layer name is popped as a UTF8String before finally releases the frame.
	/// </summary>
	public static UTF8String TmxLayer2D_GetName(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_GetName_Import, top);
			UTF8String result = default(UTF8String);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The width is popped as an int, the same way as TileMapLayer2D_GetWidth.
	/// </summary>
	public static int TmxLayer2D_GetWidth(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_GetWidth_Import, top);
			int result = 0;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Mirrors GetWidth: the same single push, and an int is popped.
	/// </summary>
	public static int TmxLayer2D_GetHeight(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_GetHeight_Import, top);
			int result = 0;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The visibility flag is popped as a bool. There is no setter for it on this class.
	/// </summary>
	public static bool TmxLayer2D_IsVisible(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TmxLayer2D_IsVisible_Import, top);
			bool result = false;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The name is pushed through the UTF8String overload of Push, without ref and after the layer
	/// pointer.
	/// </summary>
	public static bool TmxLayer2D_HasProperty(NativePtr layer, UTF8String name)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(name);
			unmanagedMemoryStack.Call(TmxLayer2D_HasProperty_Import, top);
			bool result = false;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Uses the same push order as HasProperty, but pops a UTF8String value instead of a bool.
	/// </summary>
	public static UTF8String TmxLayer2D_GetProperty(NativePtr layer, UTF8String name)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(name);
			unmanagedMemoryStack.Call(TmxLayer2D_GetProperty_Import, top);
			UTF8String result = default(UTF8String);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
}
