/*
 * Reads and sets a native weld 2D constraint's anchor, damping ratio and frequency from managed
 * code through the shared unmanaged memory stack. Each wrapper saves the top and pushes the
 * constraint handle, plus the new value for setters. It then calls a parameterless import, pops a
 * result from the saved top for getters, and resets the top in a finally block. Damping ratio and
 * frequency are set through separate calls, and nothing here ties one to the other.
 */
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// Module and DllImport library names are both this class's name; the include text names the
	/// Urho3D weld constraint header.
	/// </summary>
	[CodeGenerator.WasmImport(Module = "BELRAVELImportConstraintWeld2D")]
	[CodeGenerator.CppAutoBind(IncludeCode =
@"#include <Urho3D/Urho2D/ConstraintWeld2D.h>
using namespace Urho3D;")]
	class BELRAVELImportConstraintWeld2D
	{
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_GetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_GetAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_GetDampingRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_GetDampingRatio_Import();
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_GetFrequencyHz_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_GetFrequencyHz_Import();
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_SetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_SetAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_SetDampingRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_SetDampingRatio_Import();
		[DllImport(nameof(BELRAVELImportConstraintWeld2D), EntryPoint = "ConstraintWeld2D_SetFrequencyHz_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintWeld2D_SetFrequencyHz_Import();
		/// <summary>
		/// Returns the weld anchor as a Vector2 popped from the frame starting at the saved top.
		/// </summary>
		public static Vector2 ConstraintWeld2D_GetAnchor(EngineCommon.NativePtr constraintWeld2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				// Only the handle is pushed for a getter; the result comes back on the same stack.
				__memoryStack__.Push(ref constraintWeld2D);

				__memoryStack__.Call(ConstraintWeld2D_GetAnchor_Import, __stackTop__);

				Vector2 __retVal__;
				__retVal__ = default;

				// Reads the result relative to the saved top, so the read does not depend on how
				// far the push advanced Top.
				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				// Restores Top on return or exception: entering at 100 leaves it at 100, so later
				// callers of the shared stack start from the same place.
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Float getter for the damping ratio; same push, call and pop sequence as the anchor
		/// getter.
		/// </summary>
		public static float ConstraintWeld2D_GetDampingRatio(EngineCommon.NativePtr constraintWeld2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintWeld2D);

				__memoryStack__.Call(ConstraintWeld2D_GetDampingRatio_Import, __stackTop__);

				float __retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Float getter for the frequency; it differs from the damping ratio getter only in its
		/// import.
		/// </summary>
		public static float ConstraintWeld2D_GetFrequencyHz(EngineCommon.NativePtr constraintWeld2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintWeld2D);

				__memoryStack__.Call(ConstraintWeld2D_GetFrequencyHz_Import, __stackTop__);

				float __retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Pushes the handle and then the Vector2 anchor, runs the import, and pops nothing.
		/// </summary>
		public static void ConstraintWeld2D_SetAnchor(EngineCommon.NativePtr constraintWeld2D, Vector2 anchor)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintWeld2D);
				// Second in the frame, after the handle; swapping the pushes would change what the
				// import reads first.
				__memoryStack__.Push(ref anchor);

				__memoryStack__.Call(ConstraintWeld2D_SetAnchor_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// The ratio is passed through unchecked; any float, including a negative one, reaches the
		/// native side.
		/// </summary>
		public static void ConstraintWeld2D_SetDampingRatio(EngineCommon.NativePtr constraintWeld2D, float dampingRatio)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintWeld2D);
				__memoryStack__.Push(ref dampingRatio);

				__memoryStack__.Call(ConstraintWeld2D_SetDampingRatio_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Sets the frequency alone, with the same handle-then-float frame as the damping ratio
		/// setter.
		/// </summary>
		public static void ConstraintWeld2D_SetFrequencyHz(EngineCommon.NativePtr constraintWeld2D, float frequencyHz)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintWeld2D);
				__memoryStack__.Push(ref frequencyHz);

				__memoryStack__.Call(ConstraintWeld2D_SetFrequencyHz_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
	}
}
