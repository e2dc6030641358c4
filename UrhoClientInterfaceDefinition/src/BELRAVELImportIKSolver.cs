/*
 * Wraps native inverse-kinematics solver operations so managed code can call them through externs
 * bound to the BELRAVELImportIKSolver module. Each public wrapper takes the singleton
 * UnmanagedMemoryStack and saves its current Top. It pushes the solver handle and then any value
 * argument, invokes the matching parameterless import with that saved Top, and, for getters, pops
 * one result back relative to the same Top. A finally block then resets Top to the saved value, so
 * the shared stack is back where it started when the wrapper returns or throws. Arguments and
 * results therefore pass only through that shared stack, never through the extern signatures.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// Each extern below is resolved by its EntryPoint name in the BELRAVELImportIKSolver module. The
	/// CppAutoBind include code is the C++ context used to generate the matching native side, so
	/// renaming an entry point here without regenerating breaks the link.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportIKSolver")]
	[CppAutoBind(IncludeCode = "#include <Urho3D/IK/IKSolver.h>\nusing namespace Urho3D;")]
	internal class BELRAVELImportIKSolver
	{
		/// <summary>
		/// Every extern here is declared void with no parameters, so the signature says nothing
		/// about argument or return types. What each import reads and writes is set only by the
		/// order of Push and Pop calls in its wrapper, and that order has to match the native side.
		/// </summary>
		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_ApplyActivePoseToScene_Import"), WasmImportLinkage]
		private static extern void IKSolver_ApplyActivePoseToScene_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_ApplyOriginalPoseToActivePose_Import"), WasmImportLinkage]
		private static extern void IKSolver_ApplyOriginalPoseToActivePose_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_ApplyOriginalPoseToScene_Import"), WasmImportLinkage]
		private static extern void IKSolver_ApplyOriginalPoseToScene_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_ApplySceneToActivePose_Import"), WasmImportLinkage]
		private static extern void IKSolver_ApplySceneToActivePose_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_ApplySceneToOriginalPose_Import"), WasmImportLinkage]
		private static extern void IKSolver_ApplySceneToOriginalPose_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_CalculateJointRotations_Import"), WasmImportLinkage]
		private static extern void IKSolver_CalculateJointRotations_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_DrawDebugGeometry_Import"), WasmImportLinkage]
		private static extern void IKSolver_DrawDebugGeometry_Import();

		/// <summary>
		/// The getter imports are also void. Their values come back through the wrappers' Pop call,
		/// not as a return value.
		/// </summary>
		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetAUTO_SOLVE_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetAUTO_SOLVE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetAlgorithm_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetAlgorithm_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetCONSTRAINTS_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetCONSTRAINTS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetJOINT_ROTATIONS_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetJOINT_ROTATIONS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetMaximumIterations_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetMaximumIterations_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetTARGET_ROTATIONS_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetTARGET_ROTATIONS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetTolerance_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetTolerance_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetUPDATE_ACTIVE_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetUPDATE_ACTIVE_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetUPDATE_ORIGINAL_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetUPDATE_ORIGINAL_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_GetUSE_ORIGINAL_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_GetUSE_ORIGINAL_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_MarkSegmentLengthNeedUpdating_Import"), WasmImportLinkage]
		private static extern void IKSolver_MarkSegmentLengthNeedUpdating_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_RebuildChainTrees_Import"), WasmImportLinkage]
		private static extern void IKSolver_RebuildChainTrees_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_RecalculateSegmentLengths_Import"), WasmImportLinkage]
		private static extern void IKSolver_RecalculateSegmentLengths_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetAUTO_SOLVE_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetAUTO_SOLVE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetAlgorithm_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetAlgorithm_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetCONSTRAINTS_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetCONSTRAINTS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetJOINT_ROTATIONS_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetJOINT_ROTATIONS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetMaximumIterations_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetMaximumIterations_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetTARGET_ROTATIONS_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetTARGET_ROTATIONS_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetTolerance_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetTolerance_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetUPDATE_ACTIVE_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetUPDATE_ACTIVE_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetUPDATE_ORIGINAL_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetUPDATE_ORIGINAL_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_SetUSE_ORIGINAL_POSE_Import"), WasmImportLinkage]
		private static extern void IKSolver_SetUSE_ORIGINAL_POSE_Import();

		[DllImport("BELRAVELImportIKSolver", EntryPoint = "IKSolver_Solve_Import"), WasmImportLinkage]
		private static extern void IKSolver_Solve_Import();

		/// <summary>
		/// Reads the solver's algorithm as an IKSolverAlgorithm enum value, following the push,
		/// call, pop and restore sequence that every getter below repeats.
		/// </summary>
		public static IKSolverAlgorithm IKSolver_GetAlgorithm(NativePtr solver)
		{
			// Every wrapper in the class works on this one instance, so each must leave Top
			// exactly where it found it, or the next call's frame starts at the wrong place.
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			// The saved Top marks where this call's frame begins. It is passed to both Call and
			// Pop and is put back in finally.
			int top = unmanagedMemoryStack.Top;
			try
			{
				// The solver handle is always the first value pushed in every wrapper, so it sits
				// at the base of the frame.
				unmanagedMemoryStack.Push(ref solver);
				// Passing the saved Top tells Call where this call's pushed values begin.
				unmanagedMemoryStack.Call(IKSolver_GetAlgorithm_Import, top);
				// OneBone is only a placeholder to give result a value. Because Pop takes it as an
				// out parameter, Pop must assign it and the initial value is never read.
				var result = IKSolverAlgorithm.OneBone;
				// Pop also receives the frame base, so the result is read relative to where this
				// call's frame started and not from wherever Top ended up.
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				// Restoring Top in finally runs even if Call or Pop throws. Without it, the pushed
				// handle and any result slot would stay on the shared stack, and every later frame
				// would start higher.
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Setter shape: the handle first, then the new value, then the call, and nothing popped.
		/// Swapping the two pushes would hand the native side the values in the wrong slots.
		/// </summary>
		public static void IKSolver_SetAlgorithm(NativePtr solver, IKSolverAlgorithm algorithm)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				// The enum is pushed as its own value type, so its underlying size is what the
				// native side receives.
				unmanagedMemoryStack.Push(ref algorithm);
				unmanagedMemoryStack.Call(IKSolver_SetAlgorithm_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Returns the iteration limit as an unsigned 32-bit value. The 0u starting value is
		/// overwritten by Pop.
		/// </summary>
		public static uint IKSolver_GetMaximumIterations(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetMaximumIterations_Import, top);
				var result = 0u;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// The iteration count is passed through unchanged with no range check here, so 0 or
		/// uint.MaxValue reach the native side exactly as given.
		/// </summary>
		public static void IKSolver_SetMaximumIterations(NativePtr solver, uint iterations)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref iterations);
				unmanagedMemoryStack.Call(IKSolver_SetMaximumIterations_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Returns the tolerance as a float. The 0f starting value is only a placeholder for the
		/// out parameter.
		/// </summary>
		public static float IKSolver_GetTolerance(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetTolerance_Import, top);
				var result = 0f;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// No validation happens on this side, so a negative value or NaN is pushed unchanged after
		/// the handle.
		/// </summary>
		public static void IKSolver_SetTolerance(NativePtr solver, float tolerance)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref tolerance);
				unmanagedMemoryStack.Call(IKSolver_SetTolerance_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Action wrapper: it pushes only the handle and pops nothing. Any effect is on native
		/// solver state, and the wrappers that follow use the same shape.
		/// </summary>
		public static void IKSolver_RebuildChainTrees(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_RebuildChainTrees_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Same handle-only frame as RebuildChainTrees. It differs only in which import is called.
		/// </summary>
		public static void IKSolver_RecalculateSegmentLengths(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_RecalculateSegmentLengths_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle-only frame. Nothing is returned, and no result slot is popped.
		/// </summary>
		public static void IKSolver_CalculateJointRotations(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_CalculateJointRotations_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the handle and calls the solve import. Any outcome is left in native state rather
		/// than returned here.
		/// </summary>
		public static void IKSolver_Solve(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_Solve_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// This wrapper and the four Apply wrappers after it differ only in the import they invoke.
		/// Each pushes just the handle and returns nothing.
		/// </summary>
		public static void IKSolver_ApplyOriginalPoseToScene(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_ApplyOriginalPoseToScene_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle-only frame, with the same restore-in-finally guarantee as the other wrappers.
		/// </summary>
		public static void IKSolver_ApplySceneToOriginalPose(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_ApplySceneToOriginalPose_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle-only frame that calls the active-pose-to-scene import.
		/// </summary>
		public static void IKSolver_ApplyActivePoseToScene(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_ApplyActivePoseToScene_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle-only frame that calls the scene-to-active-pose import.
		/// </summary>
		public static void IKSolver_ApplySceneToActivePose(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_ApplySceneToActivePose_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Last of the Apply wrappers. Nothing is popped, so the frame is discarded entirely in
		/// finally.
		/// </summary>
		public static void IKSolver_ApplyOriginalPoseToActivePose(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_ApplyOriginalPoseToActivePose_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// The depthTest flag is pushed after the handle, in the same second slot that setters use
		/// for their value.
		/// </summary>
		public static void IKSolver_DrawDebugGeometry(NativePtr solver, bool depthTest)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref depthTest);
				unmanagedMemoryStack.Call(IKSolver_DrawDebugGeometry_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle-only frame. Nothing is returned, so a caller cannot tell from this wrapper
		/// whether anything changed.
		/// </summary>
		public static void IKSolver_MarkSegmentLengthNeedUpdating(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_MarkSegmentLengthNeedUpdating_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Flag getter: it pushes the handle and pops a bool. The CppBind attribute carries the
		/// method name GetJOINT_ROTATIONS for this binding, and the remaining flag pairs below
		/// follow the same pattern.
		/// </summary>
		[CppBind(MethodName = "GetJOINT_ROTATIONS")]
		public static bool IKSolver_GetJOINT_ROTATIONS(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetJOINT_ROTATIONS_Import, top);
				// false is only the starting value. Pop assigns result through its out parameter,
				// so the flag returned is whatever the native side left in the frame.
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Flag setter: it pushes the handle, then the bool, and pops nothing.
		/// </summary>
		[CppBind(MethodName = "SetJOINT_ROTATIONS")]
		public static void IKSolver_SetJOINT_ROTATIONS(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetJOINT_ROTATIONS_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Same bool getter frame as GetJOINT_ROTATIONS, bound to the GetTARGET_ROTATIONS import.
		/// </summary>
		[CppBind(MethodName = "GetTARGET_ROTATIONS")]
		public static bool IKSolver_GetTARGET_ROTATIONS(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetTARGET_ROTATIONS_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the handle and the enable flag, in that order, for the SetTARGET_ROTATIONS
		/// import.
		/// </summary>
		[CppBind(MethodName = "SetTARGET_ROTATIONS")]
		public static void IKSolver_SetTARGET_ROTATIONS(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetTARGET_ROTATIONS_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Bool getter paired with the setter that follows. Both go through the same shared stack
		/// frame layout.
		/// </summary>
		[CppBind(MethodName = "GetUPDATE_ORIGINAL_POSE")]
		public static bool IKSolver_GetUPDATE_ORIGINAL_POSE(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetUPDATE_ORIGINAL_POSE_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Handle first, then the flag. Top is reset afterwards whether or not the call succeeds.
		/// </summary>
		[CppBind(MethodName = "SetUPDATE_ORIGINAL_POSE")]
		public static void IKSolver_SetUPDATE_ORIGINAL_POSE(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetUPDATE_ORIGINAL_POSE_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Bool getter for the UPDATE_ACTIVE_POSE flag, using the same push, call and pop sequence.
		/// </summary>
		[CppBind(MethodName = "GetUPDATE_ACTIVE_POSE")]
		public static bool IKSolver_GetUPDATE_ACTIVE_POSE(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetUPDATE_ACTIVE_POSE_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Setter counterpart to the getter above. The flag is the second value pushed.
		/// </summary>
		[CppBind(MethodName = "SetUPDATE_ACTIVE_POSE")]
		public static void IKSolver_SetUPDATE_ACTIVE_POSE(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetUPDATE_ACTIVE_POSE_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Bool getter for the USE_ORIGINAL_POSE flag. The result is read relative to the saved
		/// frame base.
		/// </summary>
		[CppBind(MethodName = "GetUSE_ORIGINAL_POSE")]
		public static bool IKSolver_GetUSE_ORIGINAL_POSE(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetUSE_ORIGINAL_POSE_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the handle and the flag for the USE_ORIGINAL_POSE setter import.
		/// </summary>
		[CppBind(MethodName = "SetUSE_ORIGINAL_POSE")]
		public static void IKSolver_SetUSE_ORIGINAL_POSE(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetUSE_ORIGINAL_POSE_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Bool getter for the CONSTRAINTS flag, with the same placeholder-then-Pop pattern.
		/// </summary>
		[CppBind(MethodName = "GetCONSTRAINTS")]
		public static bool IKSolver_GetCONSTRAINTS(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetCONSTRAINTS_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// CONSTRAINTS setter: handle then flag, with nothing returned.
		/// </summary>
		[CppBind(MethodName = "SetCONSTRAINTS")]
		public static void IKSolver_SetCONSTRAINTS(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetCONSTRAINTS_Import, top);
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// Bool getter for the AUTO_SOLVE flag, the last getter in the class.
		/// </summary>
		[CppBind(MethodName = "GetAUTO_SOLVE")]
		public static bool IKSolver_GetAUTO_SOLVE(NativePtr solver)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Call(IKSolver_GetAUTO_SOLVE_Import, top);
				var result = false;
				unmanagedMemoryStack.Pop(out result, top);
				return result;
			}
			finally
			{
				unmanagedMemoryStack.Top = top;
			}
		}

		/// <summary>
		/// AUTO_SOLVE setter. Like every other wrapper, it leaves the shared stack's Top exactly as
		/// it found it.
		/// </summary>
		[CppBind(MethodName = "SetAUTO_SOLVE")]
		public static void IKSolver_SetAUTO_SOLVE(NativePtr solver, bool enable)
		{
			var unmanagedMemoryStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int top = unmanagedMemoryStack.Top;
			try
			{
				unmanagedMemoryStack.Push(ref solver);
				unmanagedMemoryStack.Push(ref enable);
				unmanagedMemoryStack.Call(IKSolver_SetAUTO_SOLVE_Import, top);
			}
			finally
			{
				// This final restore keeps the shared stack balanced across the whole class. Every
				// wrapper ends with the same step.
				unmanagedMemoryStack.Top = top;
			}
		}
	}
}
