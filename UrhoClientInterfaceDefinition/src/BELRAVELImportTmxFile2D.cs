/*
 * Exposes queries and settings on a TMX map file to managed code: map info, layers, per-tile
 * sprites and property sets, and the sprite texture edge offset. Each wrapper uses the shared
 * UnmanagedMemoryStack like the layer wrappers do. It saves Top, pushes the file pointer and then
 * the arguments in order, calls a parameterless import with the saved Top, and pops any result
 * before finally restores Top. The layer pointers that GetLayer returns are the ones the
 * TmxLayer2D wrappers take.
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
/// The module name matches every DllImport library below, and the include code names the C++ header
/// for TmxFile2D.
/// </summary>
[WasmImport(Module = "BELRAVELImportTmxFile2D")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/TmxFile2D.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportTmxFile2D
{
	/// <summary>
	/// Like all the imports here, this is void and parameterless, and its EntryPoint must match the
	/// native export.
	/// </summary>
	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetInfo_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetInfo_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetLayer_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetLayer_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetNumLayers_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetNumLayers_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetSpriteTextureEdgeOffset_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetSpriteTextureEdgeOffset_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetTilePropertySet_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetTilePropertySet_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_GetTileSprite_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_GetTileSprite_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_SetInfo_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_SetInfo_Import();

	[DllImport("BELRAVELImportTmxFile2D", EntryPoint = "TmxFile2D_SetSpriteTextureEdgeOffset_Import"), WasmImportLinkage]
	private static extern void TmxFile2D_SetSpriteTextureEdgeOffset_Import();

	/// <summary>
	/// Six values are pushed in this fixed order: file, orientation, width, height, tileWidth,
	/// tileHeight. Width and height are ints and the tile sizes are floats, so swapping any two
	/// pushes sends the wrong value to the native side. The native result is popped as a bool.
	/// </summary>
	public static bool TmxFile2D_SetInfo(NativePtr tmxFile, Orientation2D orientation, int width, int height, float tileWidth, float tileHeight)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Push(ref orientation);
			unmanagedMemoryStack.Push(ref width);
			unmanagedMemoryStack.Push(ref height);
			unmanagedMemoryStack.Push(ref tileWidth);
			unmanagedMemoryStack.Push(ref tileHeight);
			// Call gets the saved top so that it sees only the six values pushed above.
			unmanagedMemoryStack.Call(TmxFile2D_SetInfo_Import, top);
			bool result = false;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			// Rewinding here releases all six arguments, whether Call returns normally or throws.
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The whole TileMapInfo2D struct is popped from the frame in one Pop.
	/// </summary>
	public static TileMapInfo2D TmxFile2D_GetInfo(NativePtr tmxFile)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Call(TmxFile2D_GetInfo_Import, top);
			TileMapInfo2D result = default(TileMapInfo2D);
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// The layer count is returned as uint, the same type that GetLayer pushes as its index.
	/// </summary>
	public static uint TmxFile2D_GetNumLayers(NativePtr tmxFile)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Call(TmxFile2D_GetNumLayers_Import, top);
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
	/// The binding uses this C++ expression instead of a plain call. $this is the file, $1 is the
	/// index, and const_cast removes const from the pointer returned by GetLayer so it fits the
	/// declared TmxLayer2D* return type.
	/// </summary>
	[CppBind(Expression = "const_cast<TmxLayer2D*>($this->GetLayer($1))")]
	[return: CppType("TmxLayer2D*")]
	public static NativePtr TmxFile2D_GetLayer(NativePtr tmxFile, uint index)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Push(ref index);
			unmanagedMemoryStack.Call(TmxFile2D_GetLayer_Import, top);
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
	/// The gid is pushed as uint after the file pointer, and a Sprite2D* is popped.
	/// </summary>
	[return: CppType("Sprite2D*")]
	public static NativePtr TmxFile2D_GetTileSprite(NativePtr tmxFile, uint gid)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Push(ref gid);
			unmanagedMemoryStack.Call(TmxFile2D_GetTileSprite_Import, top);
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
	/// Uses the same file-then-gid push order as GetTileSprite but returns a PropertySet2D*.
	/// </summary>
	[return: CppType("PropertySet2D*")]
	public static NativePtr TmxFile2D_GetTilePropertySet(NativePtr tmxFile, uint gid)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Push(ref gid);
			unmanagedMemoryStack.Call(TmxFile2D_GetTilePropertySet_Import, top);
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
	/// The float offset is pushed after the file pointer. Nothing is popped, since this is a
	/// setter.
	/// </summary>
	public static void TmxFile2D_SetSpriteTextureEdgeOffset(NativePtr tmxFile, float offset)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Push(ref offset);
			unmanagedMemoryStack.Call(TmxFile2D_SetSpriteTextureEdgeOffset_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	/// <summary>
	/// Reads back as a float the value that SetSpriteTextureEdgeOffset writes.
	/// </summary>
	public static float TmxFile2D_GetSpriteTextureEdgeOffset(NativePtr tmxFile)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(ref tmxFile);
			unmanagedMemoryStack.Call(TmxFile2D_GetSpriteTextureEdgeOffset_Import, top);
			float result = 0f;
			unmanagedMemoryStack.Pop(out result, top);
			return result;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
}
