/*
 * Exposes the 2D mouse constraint's damping ratio, frequency, maximum force and target as static
 * get and set calls on a native object handle. Each wrapper records the top of the shared
 * UnmanagedMemoryStack singleton, pushes the handle and then any value, and invokes a
 * parameterless extern import with that saved top. Getters then pop the result, and every wrapper
 * restores the saved top in a finally block. The externs take no parameters, so the order of the
 * pushes is the only contract with the native side. Because each call unwinds to its own saved
 * top, calls leave the stack where they found it even if one throws.
 */
using System;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// The module name here matches the library name in each DllImport below, and the include text
	/// names the C++ header for ConstraintMouse2D that the binding is built against.
	/// </summary>
	[CodeGenerator.WasmImport(Module="BELRAVELImportConstraintMouse2D")]
	[CodeGenerator.CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/ConstraintMouse2D.h>\r\nusing namespace Urho3D;")]
	class BELRAVELImportConstraintMouse2D
	{
		#pragma warning disable CS0626
		/// <summary>
		/// Declared with no parameters and no return value: arguments and results travel through
		/// UnmanagedMemoryStack instead of the call signature.
		/// </summary>
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_GetDampingRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_GetDampingRatio_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_GetFrequencyHz_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_GetFrequencyHz_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_GetMaxForce_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_GetMaxForce_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_GetTarget_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_GetTarget_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_SetDampingRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_SetDampingRatio_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_SetFrequencyHz_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_SetFrequencyHz_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_SetMaxForce_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_SetMaxForce_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintMouse2D", EntryPoint = "ConstraintMouse2D_SetTarget_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintMouse2D_SetTarget_Import();
		#pragma warning restore CS0626

		/// <summary>
		/// Reads a float from the native constraint behind the handle; the handle must point to a
		/// live object, since it is passed through unchecked.
		/// </summary>
		public static float ConstraintMouse2D_GetDampingRatio(NativePtr constraintMouse2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            // Saved before any push so that it marks the start of this call's frame; Call, Pop and
            // the finally block all use this same value.
            int top = __stack.Top;
			try
			{
				// The handle is always pushed first, and the native import reads its arguments in
				// this order.
				__stack.Push<NativePtr>(ref constraintMouse2D);
				// Passing top tells the stack where this call's arguments begin.
				__stack.Call(ConstraintMouse2D_GetDampingRatio_Import, top);
				Single __ret = 0f;
				// The pop also takes top, so the result is read relative to this frame rather than
				// whatever sits at the current top after the call.
				__stack.Pop<float>(out __ret, top);
				return __ret;
			}
			finally
			{
				// Runs after the return value is taken and also when an exception is thrown. For
				// example, if Top is 64 on entry, it is reset to 64 here however much the pushes
				// added.
				__stack.Top = top;
			}
		}

		public static float ConstraintMouse2D_GetFrequencyHz(NativePtr constraintMouse2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Call(ConstraintMouse2D_GetFrequencyHz_Import, top);
				Single __ret = 0f;
				__stack.Pop<float>(out __ret, top);
				return __ret;
			}
			finally
			{
				__stack.Top = top;
			}
		}

		public static float ConstraintMouse2D_GetMaxForce(NativePtr constraintMouse2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Call(ConstraintMouse2D_GetMaxForce_Import, top);
				Single __ret = 0f;
				__stack.Pop<float>(out __ret, top);
				return __ret;
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Same frame pattern as the float getters, but the popped value is a whole Vector2 rather
		/// than a single float.
		/// </summary>
		public static Vector2 ConstraintMouse2D_GetTarget(NativePtr constraintMouse2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Call(ConstraintMouse2D_GetTarget_Import, top);
				Vector2 __ret = default(Vector2);
				__stack.Pop<Vector2>(out __ret, top);
				return __ret;
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Setters push two values, the handle and then the new ratio, and pop nothing because the
		/// import returns no result.
		/// </summary>
		public static void ConstraintMouse2D_SetDampingRatio(NativePtr constraintMouse2D, float dampingRatio)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				// Must follow the handle push; swapping the two would hand the native side the
				// float where it expects the pointer.
				__stack.Push<float>(ref dampingRatio);
				__stack.Call(ConstraintMouse2D_SetDampingRatio_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		public static void ConstraintMouse2D_SetFrequencyHz(NativePtr constraintMouse2D, float frequencyHz)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Push<float>(ref frequencyHz);
				__stack.Call(ConstraintMouse2D_SetFrequencyHz_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		public static void ConstraintMouse2D_SetMaxForce(NativePtr constraintMouse2D, float maxForce)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Push<float>(ref maxForce);
				__stack.Call(ConstraintMouse2D_SetMaxForce_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Passes the Vector2 by ref into the stack push; the caller's value is not changed by the
		/// wrapper.
		/// </summary>
		public static void ConstraintMouse2D_SetTarget(NativePtr constraintMouse2D, Vector2 target)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintMouse2D);
				__stack.Push<Vector2>(ref target);
				__stack.Call(ConstraintMouse2D_SetTarget_Import, top);
			}
			finally
			{
				// Unwinds both pushed values in one step by resetting to the saved top.
				__stack.Top = top;
			}
		}

	}
}
