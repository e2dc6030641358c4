/*
 * Exposes a native rope 2D constraint's maximum length and its two anchors to managed code, using
 * the same shared unmanaged memory stack convention as the other constraint classes. Each wrapper
 * records the stack top, pushes the handle and any value, runs a parameterless import, pops a
 * result from the saved top for getters, and restores the top in finally. The owner and other
 * anchors are separate values, each read and written by its own pair of methods.
 */
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// Module and DllImport library name are both this class's name; the include text names the
	/// Urho3D rope constraint header.
	/// </summary>
	[CodeGenerator.WasmImport(Module = "BELRAVELImportConstraintRope2D")]
	[CodeGenerator.CppAutoBind(IncludeCode =
@"#include <Urho3D/Urho2D/ConstraintRope2D.h>
using namespace Urho3D;")]
	class BELRAVELImportConstraintRope2D
	{
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_GetMaxLength_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_GetMaxLength_Import();
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_GetOtherBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_GetOtherBodyAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_GetOwnerBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_GetOwnerBodyAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_SetMaxLength_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_SetMaxLength_Import();
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_SetOtherBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_SetOtherBodyAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRope2D), EntryPoint = "ConstraintRope2D_SetOwnerBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRope2D_SetOwnerBodyAnchor_Import();
		/// <summary>
		/// Returns the maximum length as a float, popped from the frame that starts at the saved
		/// top.
		/// </summary>
		public static float ConstraintRope2D_GetMaxLength(EngineCommon.NativePtr constraintRope2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				// The handle is the only argument the getters push.
				__memoryStack__.Push(ref constraintRope2D);

				__memoryStack__.Call(ConstraintRope2D_GetMaxLength_Import, __stackTop__);

				float __retVal__ = default;

				// The saved top is passed so the result is read from this call's frame, not from
				// wherever Top ended up.
				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				// Rewinds the shared stack on every exit path: a Top of 100 on entry is 100 again
				// after the call, even if the import throws.
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Reads the anchor on the other body; its frame layout matches the owner anchor getter,
		/// and only the import differs.
		/// </summary>
		public static Vector2 ConstraintRope2D_GetOtherBodyAnchor(EngineCommon.NativePtr constraintRope2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRope2D);

				__memoryStack__.Call(ConstraintRope2D_GetOtherBodyAnchor_Import, __stackTop__);

				Vector2 __retVal__;
				__retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Reads the owner body's anchor; this and the other-body anchor never share a call.
		/// </summary>
		public static Vector2 ConstraintRope2D_GetOwnerBodyAnchor(EngineCommon.NativePtr constraintRope2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRope2D);

				__memoryStack__.Call(ConstraintRope2D_GetOwnerBodyAnchor_Import, __stackTop__);

				Vector2 __retVal__;
				__retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Pushes the handle and then the float length; nothing is popped, because the setter has
		/// no result.
		/// </summary>
		public static void ConstraintRope2D_SetMaxLength(EngineCommon.NativePtr constraintRope2D, float maxLength)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRope2D);
				// Second in the frame, after the handle; this order must match what the import
				// reads.
				__memoryStack__.Push(ref maxLength);

				__memoryStack__.Call(ConstraintRope2D_SetMaxLength_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Writes only the other body's anchor; the owner anchor is left as it was.
		/// </summary>
		public static void ConstraintRope2D_SetOtherBodyAnchor(EngineCommon.NativePtr constraintRope2D, Vector2 anchor)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRope2D);
				__memoryStack__.Push(ref anchor);

				__memoryStack__.Call(ConstraintRope2D_SetOtherBodyAnchor_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Writes only the owner body's anchor, using the same handle-then-Vector2 frame as the
		/// other anchor setter.
		/// </summary>
		public static void ConstraintRope2D_SetOwnerBodyAnchor(EngineCommon.NativePtr constraintRope2D, Vector2 anchor)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRope2D);
				__memoryStack__.Push(ref anchor);

				__memoryStack__.Call(ConstraintRope2D_SetOwnerBodyAnchor_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
	}
}
