/*
 * Exposes the getters and setters of a native StaticSprite2D to managed code, with one public
 * wrapper per native accessor and a parameterless extern import behind each. Every wrapper builds
 * the same frame on the shared UnmanagedMemoryStack. It saves the top, pushes the object pointer
 * and then any arguments in parameter order, and hands the import and the saved top to Call. It
 * then pops a result if there is one and restores the top in finally. The imports declare no
 * parameters, so values cross only through that singleton stack. Each frame must end at the top it
 * started from.
 */
using CodeGenerator;
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
namespace UrhoClientInterfaceDefinition;
/// <summary>
/// The module name here is the same library name every DllImport below uses. IncludeCode carries
/// the C++ include lines and namespace for Sprite2D, Material and StaticSprite2D that the generated
/// binding code is built against.
/// </summary>
[WasmImport(Module = "BELRAVELImportStaticSprite2D"), CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Material.h>
#include <Urho3D/Urho2D/Sprite2D.h>
#include <Urho3D/Urho2D/StaticSprite2D.h>
using namespace Urho3D;")]
class BELRAVELImportStaticSprite2D
{
	/// <summary>
	/// CppType marks the returned NativePtr as a Sprite2D pointer; managed callers only ever hold
	/// the NativePtr itself.
	/// </summary>
	[return: CppType("Sprite2D*")]
	public static NativePtr StaticSprite2D_GetSprite(NativePtr staticSprite)
	{
		// Every wrapper in both classes uses this one instance, so whatever a wrapper pushes must
		// be gone before it returns.
		var stack = UnmanagedMemoryStack.Instance;
		// The saved top is used three times: Call and Pop receive it to know where this frame
		// begins, and finally writes it back to discard the frame.
		var oldTop = stack.Top;

		try
		{
			// The object pointer is always pushed first, ahead of any argument, in every wrapper
			// here.
			stack.Push(ref staticSprite);
			// The import itself takes nothing; Call runs it against the frame that starts at
			// oldTop, and any result is then taken from the stack.
			stack.Call(StaticSprite2D_GetSprite_Import, oldTop);
			NativePtr ret = default;
			// Pop is given oldTop rather than reading from the current top, so it finds the result
			// by the frame start.
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			// This runs even when Call or Pop throws, so a failed call cannot leave its pushed
			// values on the shared stack under the next wrapper's frame.
			stack.Top = oldTop;
		}
	}

	/// <summary>
	/// The import is void and has no parameters because all inputs and outputs travel through the
	/// memory stack.
	/// </summary>
	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetSprite_Import();


	/// <summary>
	/// Same frame as StaticSprite2D_GetSprite, but Rect is a struct, so the popped value is
	/// returned by value rather than as a pointer.
	/// </summary>
	public static Rect StaticSprite2D_GetDrawRect(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetDrawRect_Import, oldTop);
			Rect ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetDrawRect_Import();


	/// <summary>
	/// Texture-rect counterpart of StaticSprite2D_GetDrawRect; only the import called differs.
	/// </summary>
	public static Rect StaticSprite2D_GetTextureRect(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetTextureRect_Import, oldTop);
			Rect ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetTextureRect_Import();


	/// <summary>
	/// The enum result follows the same push, call and pop sequence as the pointer and struct
	/// getters.
	/// </summary>
	public static BlendMode StaticSprite2D_GetBlendMode(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetBlendMode_Import, oldTop);
			// ret starts as BLEND_REPLACE, but Pop takes it as an out argument, so that value is
			// overwritten whenever Pop returns normally.
			BlendMode ret = BlendMode.BLEND_REPLACE;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetBlendMode_Import();


	/// <summary>
	/// Boolean getters for FlipX, FlipY, SwapXY, UseHotSpot, UseDrawRect and UseTextureRect all
	/// have this shape and differ only in the import they call.
	/// </summary>
	public static bool StaticSprite2D_GetFlipX(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetFlipX_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetFlipX_Import();


	public static bool StaticSprite2D_GetFlipY(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetFlipY_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetFlipY_Import();


	public static bool StaticSprite2D_GetSwapXY(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetSwapXY_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetSwapXY_Import();


	/// <summary>
	/// Color is popped as a whole struct in one Pop call, just like Rect and Vector2.
	/// </summary>
	public static Color StaticSprite2D_GetColor(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetColor_Import, oldTop);
			Color ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetColor_Import();


	/// <summary>
	/// The float is returned exactly as popped; this wrapper applies no clamping or range check.
	/// </summary>
	public static float StaticSprite2D_GetAlpha(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetAlpha_Import, oldTop);
			System.Single ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetAlpha_Import();


	public static bool StaticSprite2D_GetUseHotSpot(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetUseHotSpot_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetUseHotSpot_Import();


	public static bool StaticSprite2D_GetUseDrawRect(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetUseDrawRect_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetUseDrawRect_Import();


	public static bool StaticSprite2D_GetUseTextureRect(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetUseTextureRect_Import, oldTop);
			System.Boolean ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetUseTextureRect_Import();


	/// <summary>
	/// The hot spot comes back as a Vector2 struct; whether it is applied is reported separately by
	/// StaticSprite2D_GetUseHotSpot.
	/// </summary>
	public static Vector2 StaticSprite2D_GetHotSpot(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetHotSpot_Import, oldTop);
			Vector2 ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetHotSpot_Import();


	/// <summary>
	/// CppType marks this NativePtr as a Material pointer; a null result is returned unchanged,
	/// since nothing here checks it.
	/// </summary>
	[return: CppType("Material*")]
	public static NativePtr StaticSprite2D_GetCustomMaterial(NativePtr staticSprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Call(StaticSprite2D_GetCustomMaterial_Import, oldTop);
			NativePtr ret = default;
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_GetCustomMaterial_Import();


	/// <summary>
	/// Setters push the object pointer and then the value and pop nothing, so the finally block
	/// alone returns Top to oldTop.
	/// </summary>
	public static void StaticSprite2D_SetSprite(NativePtr staticSprite, [CppType("Sprite2D*")] NativePtr sprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			// The sprite pointer is pushed as given; beyond the CppType tag nothing here checks it
			// for null or type.
			stack.Push(ref sprite);
			stack.Call(StaticSprite2D_SetSprite_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetSprite_Import();


	public static void StaticSprite2D_SetDrawRect(NativePtr staticSprite, Rect rect)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			// The Rect struct is pushed whole by reference after the pointer, so the frame holds
			// the pointer followed by the rectangle.
			stack.Push(ref rect);
			stack.Call(StaticSprite2D_SetDrawRect_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetDrawRect_Import();


	public static void StaticSprite2D_SetTextureRect(NativePtr staticSprite, Rect rect)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref rect);
			// Identical to StaticSprite2D_SetDrawRect apart from the import, so the two rectangles
			// reach the native side only through different entry points.
			stack.Call(StaticSprite2D_SetTextureRect_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetTextureRect_Import();


	public static void StaticSprite2D_SetBlendMode(NativePtr staticSprite, BlendMode blendMode)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref blendMode);
			stack.Call(StaticSprite2D_SetBlendMode_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetBlendMode_Import();


	/// <summary>
	/// Sets all three flags in one call instead of three separate imports.
	/// </summary>
	public static void StaticSprite2D_SetFlip(NativePtr staticSprite, System.Boolean flipX, System.Boolean flipY, System.Boolean swapXY)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref flipX);
			stack.Push(ref flipY);
			// The three flags are pushed in flipX, flipY, swapXY order; reordering these pushes
			// would change which value sits in which slot of the frame.
			stack.Push(ref swapXY);
			stack.Call(StaticSprite2D_SetFlip_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetFlip_Import();


	/// <summary>
	/// Single-flag variant of StaticSprite2D_SetFlip; its frame holds only the pointer and this one
	/// flag.
	/// </summary>
	public static void StaticSprite2D_SetFlipX(NativePtr staticSprite, System.Boolean flipX)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref flipX);
			stack.Call(StaticSprite2D_SetFlipX_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetFlipX_Import();


	public static void StaticSprite2D_SetFlipY(NativePtr staticSprite, System.Boolean flipY)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref flipY);
			stack.Call(StaticSprite2D_SetFlipY_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetFlipY_Import();


	public static void StaticSprite2D_SetSwapXY(NativePtr staticSprite, System.Boolean swapXY)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref swapXY);
			stack.Call(StaticSprite2D_SetSwapXY_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetSwapXY_Import();


	public static void StaticSprite2D_SetColor(NativePtr staticSprite, Color color)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref color);
			stack.Call(StaticSprite2D_SetColor_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetColor_Import();


	/// <summary>
	/// Alpha is forwarded unchanged; any range handling is left to the native side, as this wrapper
	/// does none.
	/// </summary>
	public static void StaticSprite2D_SetAlpha(NativePtr staticSprite, System.Single alpha)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref alpha);
			stack.Call(StaticSprite2D_SetAlpha_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetAlpha_Import();


	/// <summary>
	/// This flag and the point passed to StaticSprite2D_SetHotSpot travel through separate imports,
	/// so calling one wrapper does not change the other value on this side.
	/// </summary>
	public static void StaticSprite2D_SetUseHotSpot(NativePtr staticSprite, System.Boolean useHotSpot)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref useHotSpot);
			stack.Call(StaticSprite2D_SetUseHotSpot_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetUseHotSpot_Import();


	public static void StaticSprite2D_SetUseDrawRect(NativePtr staticSprite, System.Boolean useDrawRect)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref useDrawRect);
			stack.Call(StaticSprite2D_SetUseDrawRect_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetUseDrawRect_Import();


	public static void StaticSprite2D_SetUseTextureRect(NativePtr staticSprite, System.Boolean useTextureRect)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref useTextureRect);
			stack.Call(StaticSprite2D_SetUseTextureRect_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetUseTextureRect_Import();


	/// <summary>
	/// The Vector2 is pushed by reference as a single struct after the object pointer.
	/// </summary>
	public static void StaticSprite2D_SetHotSpot(NativePtr staticSprite, Vector2 hotSpot)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref hotSpot);
			stack.Call(StaticSprite2D_SetHotSpot_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetHotSpot_Import();


	/// <summary>
	/// customMaterial is passed through as given, including a null pointer; no check happens before
	/// the push.
	/// </summary>
	public static void StaticSprite2D_SetCustomMaterial(NativePtr staticSprite, [CppType("Material*")] NativePtr customMaterial)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;

		try
		{
			stack.Push(ref staticSprite);
			stack.Push(ref customMaterial);
			stack.Call(StaticSprite2D_SetCustomMaterial_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}

	[DllImport("BELRAVELImportStaticSprite2D"), WasmImportLinkage]
	private static extern void StaticSprite2D_SetCustomMaterial_Import();

}
