/*
 * Wraps native AnimationSet2D queries as static methods that marshal through the shared
 * UnmanagedMemoryStack singleton. Each wrapper saves the stack top, pushes the set handle and any
 * argument, invokes a parameterless import, reads the result back relative to the saved top, and
 * restores the top in finally. The import signatures carry nothing, so the stack frame is the only
 * channel for arguments and results.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportAnimationSet2D")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/AnimationSet2D.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportAnimationSet2D
{
	/// <summary>
	/// The import takes and returns nothing; its input and output travel on the unmanaged stack
	/// that the wrapper below prepares.
	/// </summary>
	[DllImport("BELRAVELImportAnimationSet2D", EntryPoint = "AnimationSet2D_GetNumAnimations_Import"), WasmImportLinkage]
	private extern static void AnimationSet2D_GetNumAnimations_Import();
	public static uint AnimationSet2D_GetNumAnimations(NativePtr animationSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		// Saving the top lets the finally block discard everything this call pushed, so repeated
		// calls on the shared singleton do not grow the stack.
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in animationSet);
			// Passing top lets the call find where this frame begins.
			unmanagedMemoryStack.Call(AnimationSet2D_GetNumAnimations_Import, top);
			unmanagedMemoryStack.Pop<uint>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportAnimationSet2D", EntryPoint = "AnimationSet2D_GetAnimation_Import"), WasmImportLinkage]
	private extern static void AnimationSet2D_GetAnimation_Import();
	public static UTF8String AnimationSet2D_GetAnimation(NativePtr animationSet, uint index)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in animationSet);
			// The handle is pushed before the index and this order must be kept, since both sit in
			// one frame with nothing else to tell them apart.
			unmanagedMemoryStack.Push(in index);
			unmanagedMemoryStack.Call(AnimationSet2D_GetAnimation_Import, top);
			UTF8String value0 = default(UTF8String);
			unmanagedMemoryStack.Pop(out value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportAnimationSet2D", EntryPoint = "AnimationSet2D_HasAnimation_Import"), WasmImportLinkage]
	private extern static void AnimationSet2D_HasAnimation_Import();
	public static bool AnimationSet2D_HasAnimation(NativePtr animationSet, UTF8String animationName)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in animationSet);
			// The name goes through the by-value Push overload, not the in form used for the
			// handle.
			unmanagedMemoryStack.Push(animationName);
			unmanagedMemoryStack.Call(AnimationSet2D_HasAnimation_Import, top);
			unmanagedMemoryStack.Pop<bool>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportAnimationSet2D", EntryPoint = "AnimationSet2D_GetSprite_Import"), WasmImportLinkage]
	private extern static void AnimationSet2D_GetSprite_Import();
	/// <summary>
	/// The return attribute records Sprite2D* as the C++ type behind the returned NativePtr.
	/// </summary>
	[return: CppType("Sprite2D*")]
	public static NativePtr AnimationSet2D_GetSprite(NativePtr animationSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in animationSet);
			unmanagedMemoryStack.Call(AnimationSet2D_GetSprite_Import, top);
			NativePtr value0 = default(NativePtr);
			unmanagedMemoryStack.Pop<NativePtr>(out value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}
}
