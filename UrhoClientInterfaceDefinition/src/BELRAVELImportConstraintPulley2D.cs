/*
 * Wraps a 2D pulley constraint's four anchor points and its ratio as static calls on a native
 * object handle. The owner-body and other-body anchors, and their ground anchors, each have their
 * own import, and the import name alone decides which point a call reads or writes. Every wrapper
 * saves the top of the shared UnmanagedMemoryStack, pushes the handle followed by any value, calls
 * a parameterless extern with that top, pops the result in getters, and resets the top in a
 * finally block. This keeps the shared stack balanced across calls, including calls that throw.
 */
using System;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// Binds these externs to the ConstraintPulley2D import module, and names the C++ header that
	/// the bound native code includes.
	/// </summary>
	[CodeGenerator.WasmImport(Module="BELRAVELImportConstraintPulley2D")]
	[CodeGenerator.CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/ConstraintPulley2D.h>\r\nusing namespace Urho3D;")]
	class BELRAVELImportConstraintPulley2D
	{
		#pragma warning disable CS0626
		/// <summary>
		/// Like every extern here, it has no parameters, because data moves through
		/// UnmanagedMemoryStack rather than through the call signature.
		/// </summary>
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_GetOtherBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_GetOtherBodyAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_GetOtherBodyGroundAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_GetOtherBodyGroundAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_GetOwnerBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_GetOwnerBodyAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_GetOwnerBodyGroundAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_GetOwnerBodyGroundAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_GetRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_GetRatio_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_SetOtherBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_SetOtherBodyAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_SetOtherBodyGroundAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_SetOtherBodyGroundAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_SetOwnerBodyAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_SetOwnerBodyAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_SetOwnerBodyGroundAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_SetOwnerBodyGroundAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPulley2D", EntryPoint = "ConstraintPulley2D_SetRatio_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPulley2D_SetRatio_Import();
		#pragma warning restore CS0626

		/// <summary>
		/// Reads the other body's anchor. Vector2 results are popped whole from this call's frame.
		/// </summary>
		public static Vector2 ConstraintPulley2D_GetOtherBodyAnchor(NativePtr constraintPulley2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            // Marks the frame start; the same value is passed to Call and Pop and restored at the
            // end.
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				// The import reads the handle from the start of the frame given by top and writes
				// its result back into the frame.
				__stack.Call(ConstraintPulley2D_GetOtherBodyAnchor_Import, top);
				Vector2 __ret = default(Vector2);
				// Reading relative to top, rather than from the current top, ties the result to
				// this call's own frame.
				__stack.Pop<Vector2>(out __ret, top);
				return __ret;
			}
			finally
			{
				// Resets the shared stack on both return and exception, so the next wrapper starts
				// from the same top.
				__stack.Top = top;
			}
		}

		/// <summary>
		/// The ground-anchor imports are distinct from the body-anchor ones, so the two kinds of
		/// point are fetched separately.
		/// </summary>
		public static Vector2 ConstraintPulley2D_GetOtherBodyGroundAnchor(NativePtr constraintPulley2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Call(ConstraintPulley2D_GetOtherBodyGroundAnchor_Import, top);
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
		/// Same frame pattern as GetOtherBodyAnchor, but for the owner body; only the import
		/// differs.
		/// </summary>
		public static Vector2 ConstraintPulley2D_GetOwnerBodyAnchor(NativePtr constraintPulley2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Call(ConstraintPulley2D_GetOwnerBodyAnchor_Import, top);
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
		/// Fourth anchor getter. Reading all four points takes four separate native calls.
		/// </summary>
		public static Vector2 ConstraintPulley2D_GetOwnerBodyGroundAnchor(NativePtr constraintPulley2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Call(ConstraintPulley2D_GetOwnerBodyGroundAnchor_Import, top);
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
		/// The only scalar getter in this file; it pops a single float.
		/// </summary>
		public static float ConstraintPulley2D_GetRatio(NativePtr constraintPulley2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Call(ConstraintPulley2D_GetRatio_Import, top);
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
		/// The parameter is just called anchor, and the choice of import makes it the other body's
		/// anchor. Swapping imports would silently write the wrong point.
		/// </summary>
		public static void ConstraintPulley2D_SetOtherBodyAnchor(NativePtr constraintPulley2D, Vector2 anchor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				// Pushed after the handle, because the import expects the pointer first and the
				// Vector2 second.
				__stack.Push<Vector2>(ref anchor);
				__stack.Call(ConstraintPulley2D_SetOtherBodyAnchor_Import, top);
			}
			finally
			{
				// One reset drops both the handle and the vector from the shared stack.
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Writes the other body's ground anchor using the same two-push frame as the body-anchor
		/// setters.
		/// </summary>
		public static void ConstraintPulley2D_SetOtherBodyGroundAnchor(NativePtr constraintPulley2D, Vector2 groundAnchor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Push<Vector2>(ref groundAnchor);
				__stack.Call(ConstraintPulley2D_SetOtherBodyGroundAnchor_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Uses the same parameter name as SetOtherBodyAnchor; only the import routes the value to
		/// the owner body.
		/// </summary>
		public static void ConstraintPulley2D_SetOwnerBodyAnchor(NativePtr constraintPulley2D, Vector2 anchor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Push<Vector2>(ref anchor);
				__stack.Call(ConstraintPulley2D_SetOwnerBodyAnchor_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Sets the owner body's ground anchor, pushing the Vector2 after the handle.
		/// </summary>
		public static void ConstraintPulley2D_SetOwnerBodyGroundAnchor(NativePtr constraintPulley2D, Vector2 groundAnchor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				__stack.Push<Vector2>(ref groundAnchor);
				__stack.Call(ConstraintPulley2D_SetOwnerBodyGroundAnchor_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Forwards the ratio unchanged, including zero or negative values, since nothing here
		/// checks the range.
		/// </summary>
		public static void ConstraintPulley2D_SetRatio(NativePtr constraintPulley2D, float ratio)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPulley2D);
				// The float follows the handle, keeping the same argument order as every other
				// setter.
				__stack.Push<float>(ref ratio);
				__stack.Call(ConstraintPulley2D_SetRatio_Import, top);
			}
			finally
			{
				// Restores the saved top after the import runs or throws.
				__stack.Top = top;
			}
		}

	}
}
