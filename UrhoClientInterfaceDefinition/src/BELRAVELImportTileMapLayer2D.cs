/*
 * Gives managed code static access to a native tile map layer: its draw order, visibility, owning
 * map, layer type, properties, size, tiles, objects and image node. Every public method uses the
 * same shared UnmanagedMemoryStack in the same way. It records Top, pushes the layer pointer and
 * then each argument in declaration order, and calls a parameterless import with the saved Top. A
 * getter then pops its result, and a finally block resets Top. The imports declare no parameters,
 * so the order of pushes is the only thing that tells the native side which value is which.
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
/// The module name matches the library named by every DllImport below. The include code carries the
/// C++ header and using directive that the bound TileMapLayer2D calls are written against.
/// </summary>
[WasmImport(Module = "BELRAVELImportTileMapLayer2D")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TileMapLayer2D.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportTileMapLayer2D
{

	/// <summary>
	/// Each import is void and parameterless, and arguments and results travel only through
	/// UnmanagedMemoryStack. The EntryPoint string is what gets linked, so it must keep matching
	/// the native export name even if the C# method is renamed.
	/// </summary>
	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetDrawOrder_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetDrawOrder_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetHeight_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetHeight_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetImageNode_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetImageNode_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetLayerType_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetLayerType_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetNumObjects_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetNumObjects_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetObject_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetObject_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetObjectNode_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetObjectNode_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetProperty_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetProperty_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetTile_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetTile_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetTileMap_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetTileMap_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetTileNode_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetTileNode_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_GetWidth_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_GetWidth_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_HasProperty_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_HasProperty_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_IsVisible_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_IsVisible_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_SetDrawOrder_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_SetDrawOrder_Import();

	[DllImport("BELRAVELImportTileMapLayer2D", EntryPoint = "TileMapLayer2D_SetVisible_Import"), WasmImportLinkage]
	private static extern void TileMapLayer2D_SetVisible_Import();

	/// <summary>
	/// Setters follow the same frame steps as getters but pop nothing, because there is no result
	/// to read back.
	/// </summary>
	public static void TileMapLayer2D_SetDrawOrder(NativePtr layer, int drawOrder)
	{
		// Every wrapper uses this one instance, so this call's frame sits on top of whatever is
		// already on the stack.
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		// The saved Top marks where this call's frame begins. It is handed to Call and written
		// back in finally.
		int top = unmanagedMemoryStack.Top;
		try
		{
			// The layer goes first in every wrapper and drawOrder second. Swapping these two
			// pushes would give the native side the draw order where it expects the layer pointer.
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref drawOrder);
			// Call gets the saved top so that the native code works on the frame that starts
			// there, not on older entries below it.
			unmanagedMemoryStack.Call(TileMapLayer2D_SetDrawOrder_Import, top);
		}
		finally
		{
			// Resetting Top in finally drops the pushed arguments even when Call throws. Without
			// it, the shared stack would stay deeper than it was on entry.
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Getters add one step after Call: they pop the result as the declared return type while the
	/// frame still exists.
	/// </summary>
	public static int TileMapLayer2D_GetDrawOrder(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetDrawOrder_Import, top);
			int result = 0;
			// Pop gets the same top as Call. It has to run before finally rewinds Top, or the
			// frame holding the result would already be released.
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The bool is pushed by reference after the layer, the same way as the int in SetDrawOrder.
	/// </summary>
	public static void TileMapLayer2D_SetVisible(NativePtr layer, bool visible)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref visible);
			unmanagedMemoryStack.Call(TileMapLayer2D_SetVisible_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Reads back the flag that SetVisible writes, using the same frame steps as GetDrawOrder.
	/// </summary>
	public static bool TileMapLayer2D_IsVisible(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_IsVisible_Import, top);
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
	/// NativePtr carries no pointer type of its own, so this attribute declares the C++ return
	/// type, TileMap2D*, for the binding.
	/// </summary>
	[return: CppType("TileMap2D*")]
	public static NativePtr TileMapLayer2D_GetTileMap(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetTileMap_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The result is popped as the TileMapLayerType2D enum, the same type that TmxLayer2D_GetType
	/// returns.
	/// </summary>
	public static TileMapLayerType2D TileMapLayer2D_GetLayerType(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetLayerType_Import, top);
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
	/// The name is pushed through the Push overload that takes a UTF8String, without ref, and after
	/// the layer pointer.
	/// </summary>
	public static bool TileMapLayer2D_HasProperty(NativePtr layer, UTF8String name)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(name);
			unmanagedMemoryStack.Call(TileMapLayer2D_HasProperty_Import, top);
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
	/// The result is popped as a UTF8String from the frame, and name is pushed the same way as in
	/// HasProperty.
	/// </summary>
	public static UTF8String TileMapLayer2D_GetProperty(NativePtr layer, UTF8String name)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(name);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetProperty_Import, top);
			UTF8String result = default(UTF8String);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	public static int TileMapLayer2D_GetWidth(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetWidth_Import, top);
			int result = 0;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	public static int TileMapLayer2D_GetHeight(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetHeight_Import, top);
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
	/// The pushes go layer, x, y. For example, GetTileNode(layer, 3, 5) pushes layer, then 3, then
	/// 5, so the native side sees x = 3 and y = 5. Reordering the two pushes would swap the
	/// coordinates.
	/// </summary>
	[return: CppType("Node*")]
	public static NativePtr TileMapLayer2D_GetTileNode(NativePtr layer, int x, int y)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref x);
			unmanagedMemoryStack.Push(ref y);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetTileNode_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Takes the same layer, x, y push order as GetTileNode but returns a Tile2D* instead of a
	/// Node*.
	/// </summary>
	[return: CppType("Tile2D*")]
	public static NativePtr TileMapLayer2D_GetTile(NativePtr layer, int x, int y)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref x);
			unmanagedMemoryStack.Push(ref y);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetTile_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The count comes back as uint, the same type that GetObject and GetObjectNode push as their
	/// index.
	/// </summary>
	public static uint TileMapLayer2D_GetNumObjects(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetNumObjects_Import, top);
			uint result = 0u;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The index is pushed as given. This wrapper does not compare it with GetNumObjects.
	/// </summary>
	[return: CppType("TileMapObject2D*")]
	public static NativePtr TileMapLayer2D_GetObject(NativePtr layer, uint index)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetObject_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Takes the same uint index as GetObject but returns the Node* for that object.
	/// </summary>
	[return: CppType("Node*")]
	public static NativePtr TileMapLayer2D_GetObjectNode(NativePtr layer, uint index)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetObjectNode_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Takes only the layer and returns a Node* through the same push, call and pop steps.
	/// </summary>
	[return: CppType("Node*")]
	public static NativePtr TileMapLayer2D_GetImageNode(NativePtr layer)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref layer);
			unmanagedMemoryStack.Call(TileMapLayer2D_GetImageNode_Import, top);
			NativePtr result = default(NativePtr);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
}
