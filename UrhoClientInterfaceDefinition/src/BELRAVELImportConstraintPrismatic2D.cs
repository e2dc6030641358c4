/*
 * Gives static access to a 2D prismatic constraint's anchor, axis, limit and motor switches,
 * translation bounds, motor force and motor speed through a native object handle. Each getter
 * pushes the handle onto the shared UnmanagedMemoryStack, calls a parameterless extern import with
 * the saved stack top, and pops a Vector2, bool or float. Each setter pushes the handle and then
 * the new value before the call. Every wrapper saves the top first and restores it in a finally
 * block, so one call's frame never leaks into the next. Values pass through unchanged: no wrapper
 * clamps, normalizes or validates what it sends or receives.
 */
using System;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// Ties these externs to the ConstraintPrismatic2D import module and records the C++ header the
	/// native side of the binding includes.
	/// </summary>
	[CodeGenerator.WasmImport(Module="BELRAVELImportConstraintPrismatic2D")]
	[CodeGenerator.CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/ConstraintPrismatic2D.h>\r\nusing namespace Urho3D;")]
	class BELRAVELImportConstraintPrismatic2D
	{
		#pragma warning disable CS0626
		/// <summary>
		/// The import's empty signature is deliberate; the anchor comes back through the shared
		/// stack, not as a return value.
		/// </summary>
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetAxis_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetAxis_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		/// <summary>
		/// Paired with SetEnableLimit below; both move their flag through the stack as a Boolean.
		/// </summary>
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetEnableLimit_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetEnableLimit_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetEnableMotor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetEnableMotor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		/// <summary>
		/// The lower and upper translation imports are separate, and nothing on this side checks
		/// that the lower bound stays below the upper one.
		/// </summary>
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetLowerTranslation_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetLowerTranslation_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetMaxMotorForce_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetMaxMotorForce_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetMotorSpeed_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetMotorSpeed_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_GetUpperTranslation_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_GetUpperTranslation_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetAnchor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetAxis_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetAxis_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetEnableLimit_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetEnableLimit_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetEnableMotor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetEnableMotor_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetLowerTranslation_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetLowerTranslation_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetMaxMotorForce_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetMaxMotorForce_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetMotorSpeed_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetMotorSpeed_Import();
		#pragma warning restore CS0626

		#pragma warning disable CS0626
		[DllImport("BELRAVELImportConstraintPrismatic2D", EntryPoint = "ConstraintPrismatic2D_SetUpperTranslation_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintPrismatic2D_SetUpperTranslation_Import();
		#pragma warning restore CS0626

		/// <summary>
		/// Returns the anchor as read by the native side. The wrapper adds no conversion between
		/// coordinate spaces.
		/// </summary>
		public static Vector2 ConstraintPrismatic2D_GetAnchor(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            // Captured once and reused for Call, Pop and the reset, so all three agree on where
            // this frame begins.
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				// The native import finds the handle by reading from the frame start given by top.
				__stack.Call(ConstraintPrismatic2D_GetAnchor_Import, top);
				Vector2 __ret = default(Vector2);
				// Reads the Vector2 result relative to top, after the call has finished writing
				// it.
				__stack.Pop<Vector2>(out __ret, top);
				return __ret;
			}
			finally
			{
				// The reset also runs if Call or Pop throws, so a failed call does not leave the
				// pushed handle on the shared stack.
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Same frame pattern as GetAnchor; the axis is returned exactly as stored natively.
		/// </summary>
		public static Vector2 ConstraintPrismatic2D_GetAxis(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetAxis_Import, top);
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
		/// Uses the same frame pattern as the other getters, but the result is popped as a Boolean,
		/// so the native side must write a value of the same layout that Pop&lt;Boolean&gt; reads.
		/// </summary>
		public static bool ConstraintPrismatic2D_GetEnableLimit(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetEnableLimit_Import, top);
				// The out parameter of Pop replaces this initial false, so the returned flag
				// always comes from the stack.
				Boolean __ret = false;
				__stack.Pop<Boolean>(out __ret, top);
				return __ret;
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Mirrors GetEnableLimit for the motor flag, with the same Boolean layout rule.
		/// </summary>
		public static bool ConstraintPrismatic2D_GetEnableMotor(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetEnableMotor_Import, top);
				Boolean __ret = false;
				__stack.Pop<Boolean>(out __ret, top);
				return __ret;
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Returns the lower translation limit as a float popped from this call's frame.
		/// </summary>
		public static float ConstraintPrismatic2D_GetLowerTranslation(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetLowerTranslation_Import, top);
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
		/// Returns the maximum motor force as a single float, with no unit conversion here.
		/// </summary>
		public static float ConstraintPrismatic2D_GetMaxMotorForce(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetMaxMotorForce_Import, top);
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
		/// Returns the motor speed as stored natively; the sign passes through untouched.
		/// </summary>
		public static float ConstraintPrismatic2D_GetMotorSpeed(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetMotorSpeed_Import, top);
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
		/// Counterpart of GetLowerTranslation. Reading both bounds takes two separate native calls,
		/// each with its own frame.
		/// </summary>
		public static float ConstraintPrismatic2D_GetUpperTranslation(NativePtr constraintPrismatic2D)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Call(ConstraintPrismatic2D_GetUpperTranslation_Import, top);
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
		/// Setters push two values and pop none. The handle must come first, because the import
		/// reads it from the start of the frame.
		/// </summary>
		public static void ConstraintPrismatic2D_SetAnchor(NativePtr constraintPrismatic2D, Vector2 anchor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				// Pushed after the handle. Its size is a full Vector2, so the frame is larger than
				// for the float and bool setters.
				__stack.Push<Vector2>(ref anchor);
				__stack.Call(ConstraintPrismatic2D_SetAnchor_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// The axis is sent as given. Any normalization would have to happen on the native side,
		/// since none is done here.
		/// </summary>
		public static void ConstraintPrismatic2D_SetAxis(NativePtr constraintPrismatic2D, Vector2 axis)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<Vector2>(ref axis);
				__stack.Call(ConstraintPrismatic2D_SetAxis_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Takes Boolean, the same type as bool, and pushes it with the layout that GetEnableLimit
		/// pops.
		/// </summary>
		public static void ConstraintPrismatic2D_SetEnableLimit(NativePtr constraintPrismatic2D, Boolean enableLimit)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				// Must stay after the handle push to match the argument order the import expects.
				__stack.Push<Boolean>(ref enableLimit);
				__stack.Call(ConstraintPrismatic2D_SetEnableLimit_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Same two-push frame as SetEnableLimit, carrying the motor flag.
		/// </summary>
		public static void ConstraintPrismatic2D_SetEnableMotor(NativePtr constraintPrismatic2D, Boolean enableMotor)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<Boolean>(ref enableMotor);
				__stack.Call(ConstraintPrismatic2D_SetEnableMotor_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// The float is forwarded without comparison to the upper bound, so a bound set here can
		/// pass the current upper value.
		/// </summary>
		public static void ConstraintPrismatic2D_SetLowerTranslation(NativePtr constraintPrismatic2D, float lowerTranslation)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<float>(ref lowerTranslation);
				__stack.Call(ConstraintPrismatic2D_SetLowerTranslation_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Forwards the force value unchanged, including zero or negative inputs.
		/// </summary>
		public static void ConstraintPrismatic2D_SetMaxMotorForce(NativePtr constraintPrismatic2D, float maxMotorForce)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<float>(ref maxMotorForce);
				__stack.Call(ConstraintPrismatic2D_SetMaxMotorForce_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Forwards the speed unchanged; the sign of the value reaches the native object as given.
		/// </summary>
		public static void ConstraintPrismatic2D_SetMotorSpeed(NativePtr constraintPrismatic2D, float motorSpeed)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<float>(ref motorSpeed);
				__stack.Call(ConstraintPrismatic2D_SetMotorSpeed_Import, top);
			}
			finally
			{
				__stack.Top = top;
			}
		}

		/// <summary>
		/// Last setter in the set; it uses the same handle-then-float push order as
		/// SetLowerTranslation.
		/// </summary>
		public static void ConstraintPrismatic2D_SetUpperTranslation(NativePtr constraintPrismatic2D, float upperTranslation)
		{
			UnmanagedMemoryStack __stack = UnmanagedMemoryStack.Instance;
            int top = __stack.Top;
			try
			{
				__stack.Push<NativePtr>(ref constraintPrismatic2D);
				__stack.Push<float>(ref upperTranslation);
				__stack.Call(ConstraintPrismatic2D_SetUpperTranslation_Import, top);
			}
			finally
			{
				// Restores the frame for both pushed values even if the import throws.
				__stack.Top = top;
			}
		}

	}
}
