/*
 * Reads and writes the border rectangle of a native StretchableSprite2D through the same
 * shared-stack frame as the StaticSprite2D wrappers. The setter pushes the sprite pointer and an
 * IntRect. The getter pushes the pointer and pops an IntRect. Both restore the saved top in
 * finally.
 */
using CodeGenerator;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using Drawing = System.Drawing;
using Numerics = System.Numerics;
namespace UrhoClientInterfaceDefinition;
/// <summary>
/// Border bindings that follow the BELRAVELImportStaticSprite2D frame convention. The Module name must
/// equal the DllImport library name.
/// </summary>
[WasmImport(Module = "BELRAVELImportStretchableSprite2D"), CppAutoBind(IncludeCode = @"#include <Urho3D/Urho2D/StretchableSprite2D.h>
using namespace Urho3D;")]
class BELRAVELImportStretchableSprite2D
{
	public static void StretchableSprite2D_SetBorder(NativePtr sprite, IntRect border)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;
	
		try
		{
			stack.Push(ref sprite);
			stack.Push(ref border);
			stack.Call(StretchableSprite2D_SetBorder_Import, oldTop);
		}
		finally
		{
			stack.Top = oldTop;
		}
	}
	
	[DllImport("BELRAVELImportStretchableSprite2D"), WasmImportLinkage]
	private static extern void StretchableSprite2D_SetBorder_Import();
	
	public static IntRect StretchableSprite2D_GetBorder(NativePtr sprite)
	{
		var stack = UnmanagedMemoryStack.Instance;
		var oldTop = stack.Top;
	
		try
		{
			stack.Push(ref sprite);
			stack.Call(StretchableSprite2D_GetBorder_Import, oldTop);
			IntRect ret = default;
			// Pop locates the IntRect by the saved frame start, and the finally block then
			// discards it along with the pushed pointer.
			stack.Pop(out ret, oldTop);
			return ret;
		}
		finally
		{
			stack.Top = oldTop;
		}
	}
	
	[DllImport("BELRAVELImportStretchableSprite2D"), WasmImportLinkage]
	private static extern void StretchableSprite2D_GetBorder_Import();
}
