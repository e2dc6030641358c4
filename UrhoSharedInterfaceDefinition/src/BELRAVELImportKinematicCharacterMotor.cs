/*
 * Exposes a set of native character-motor operations to managed code, each as a static wrapper
 * around an extern import that takes no parameters and returns nothing. Because the imports carry
 * no arguments or results, every wrapper moves its data through the shared
 * BELRAVEL.Extension.UnmanagedMemoryStack singleton instead. Each wrapper records the stack's Top
 * as a restore point, pushes the motor handle and then any further arguments, invokes Call with
 * the import and that restore point, and, for getters, pops the typed result. A finally block puts
 * Top back to the restore point, so each wrapper leaves the stack at the height it found it,
 * whether it returns or throws.
 */
using System;
using System.Numerics;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition
{
	/// <summary>
	/// The Module name here is the same string as the library name in every DllImport below, so the
	/// attribute and the imports name one module; the IncludeCode text is a C++ include plus a
	/// using directive, carried as a plain string for the code generator.
	/// </summary>
	[CodeGenerator.WasmImportAttribute(Module="BELRAVELImportKinematicCharacterMotor")]
	[CodeGenerator.CppAutoBindAttribute(IncludeCode="#include <Urho3D/Physics/KinematicCharacterMotor.h>\nusing namespace Urho3D;")]
	internal class BELRAVELImportKinematicCharacterMotor
	{
		#region Methods

		/// <summary>
		/// None of these externs declares parameters or a return value, so the only way data
		/// reaches or leaves them from the wrappers below is through the unmanaged memory stack
		/// that each wrapper fills before calling.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetCollisionLayer_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetCollisionLayer_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetCollisionMask_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetCollisionMask_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetDesiredVelocity_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetDesiredVelocity_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetGravity_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetGravity_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetHeight_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetHeight_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetLastStepPosition_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetLastStepPosition_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetMaxSlopeDegrees_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetMaxSlopeDegrees_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetRadius_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetRadius_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetStepHeight_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetStepHeight_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetUseCharacterCollisionRoles_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetUseCharacterCollisionRoles_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_GetVelocity_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_GetVelocity_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_IsGrounded_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_IsGrounded_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_Jump_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_Jump_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_Move_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_Move_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetCollisionLayer_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetCollisionLayer_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetCollisionLayerAndMask_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetCollisionLayerAndMask_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetCollisionMask_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetCollisionMask_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetGravity_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetGravity_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetHeight_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetHeight_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetMaxSlopeDegrees_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetMaxSlopeDegrees_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetRadius_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetRadius_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetStepHeight_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetStepHeight_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_SetUseCharacterCollisionRoles_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_SetUseCharacterCollisionRoles_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_Stop_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_Stop_Import();
		[System.Runtime.InteropServices.DllImport("BELRAVELImportKinematicCharacterMotor", EntryPoint="KinematicCharacterMotor_Warp_Import")]
		[System.Runtime.InteropServices.WasmImportLinkage]
		private static extern void KinematicCharacterMotor_Warp_Import();
		
		/// <summary>
		/// Reads the collision layer as a UInt32. This is the template every wrapper below follows:
		/// save Top, push the handle, call the import, pop the result if there is one, then restore
		/// Top in finally.
		/// </summary>
		public static UInt32 KinematicCharacterMotor_GetCollisionLayer(NativePtr motor)
		{
			// All wrappers take the same singleton, so they share one stack; a wrapper that runs
			// while another is in progress simply works above the other's restore point.
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			// The restore point is captured before anything is pushed, so it marks exactly where
			// this call's data begins and is the value both Call and Pop are given.
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				// The motor handle is always pushed first in every wrapper, ahead of any other
				// argument.
				__mem_stack.Push(ref motor);
				// The import is passed as a delegate together with the restore point; the wrapper
				// itself never calls the extern directly.
				__mem_stack.Call(KinematicCharacterMotor_GetCollisionLayer_Import, __mem_stack_restore_point);
				// The default value is only a placeholder, since the out parameter of Pop must
				// assign it before Pop returns.
				UInt32 __ret = default(UInt32);
				// Pop also receives the restore point, so it is given the same base position that
				// Call used for this call.
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				// Resetting Top here, not just after Pop, means a throw from Push, Call or Pop
				// still drops this call's data, and the next wrapper starts from the same height
				// this one found.
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Same pattern as the layer getter, returning the collision mask as a UInt32.
		/// </summary>
		public static UInt32 KinematicCharacterMotor_GetCollisionMask(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetCollisionMask_Import, __mem_stack_restore_point);
				UInt32 __ret = default(UInt32);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Returns a whole System.Numerics.Vector3 in one Pop, rather than three separate floats.
		/// </summary>
		public static Vector3 KinematicCharacterMotor_GetDesiredVelocity(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetDesiredVelocity_Import, __mem_stack_restore_point);
				Vector3 __ret = default(Vector3);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Reads the gravity vector that the gravity setter further down writes, using the same
		/// Vector3 Pop.
		/// </summary>
		public static Vector3 KinematicCharacterMotor_GetGravity(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetGravity_Import, __mem_stack_restore_point);
				Vector3 __ret = default(Vector3);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Single-valued getters such as height, maximum slope, radius and step height differ from
		/// each other only in the import they pass to Call.
		/// </summary>
		public static Single KinematicCharacterMotor_GetHeight(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetHeight_Import, __mem_stack_restore_point);
				Single __ret = default(Single);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Returns a Vector3 through the same single Pop as the other vector getters.
		/// </summary>
		public static Vector3 KinematicCharacterMotor_GetLastStepPosition(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetLastStepPosition_Import, __mem_stack_restore_point);
				Vector3 __ret = default(Vector3);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static Single KinematicCharacterMotor_GetMaxSlopeDegrees(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetMaxSlopeDegrees_Import, __mem_stack_restore_point);
				Single __ret = default(Single);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static Single KinematicCharacterMotor_GetRadius(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetRadius_Import, __mem_stack_restore_point);
				Single __ret = default(Single);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static Single KinematicCharacterMotor_GetStepHeight(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetStepHeight_Import, __mem_stack_restore_point);
				Single __ret = default(Single);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// A Boolean result is popped like any other value type; the wrapper does no conversion of
		/// its own.
		/// </summary>
		public static Boolean KinematicCharacterMotor_GetUseCharacterCollisionRoles(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetUseCharacterCollisionRoles_Import, __mem_stack_restore_point);
				Boolean __ret = default(Boolean);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Returns the current velocity as a Vector3, kept distinct from the desired-velocity
		/// getter only by which import is called.
		/// </summary>
		public static Vector3 KinematicCharacterMotor_GetVelocity(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_GetVelocity_Import, __mem_stack_restore_point);
				Vector3 __ret = default(Vector3);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// A Boolean query shaped exactly like the collision-roles getter, with no arguments beyond
		/// the handle.
		/// </summary>
		public static Boolean KinematicCharacterMotor_IsGrounded(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_IsGrounded_Import, __mem_stack_restore_point);
				Boolean __ret = default(Boolean);
				__mem_stack.Pop(out __ret, __mem_stack_restore_point);
				return __ret;
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Nothing is popped after Call, so any result the import might produce is not read, and
		/// the finally discards whatever is left on the stack.
		/// </summary>
		public static void KinematicCharacterMotor_Jump(NativePtr motor, Single verticalSpeed)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				// The vertical speed goes on after the handle, so its place on the stack follows
				// parameter order.
				__mem_stack.Push(ref verticalSpeed);
				__mem_stack.Call(KinematicCharacterMotor_Jump_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Pushes the desired velocity as a single Vector3 after the handle; the stack is reset in
		/// finally without a Pop.
		/// </summary>
		public static void KinematicCharacterMotor_Move(NativePtr motor, Vector3 desiredVelocity)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref desiredVelocity);
				__mem_stack.Call(KinematicCharacterMotor_Move_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Writes a single UInt32 layer after the handle, the setter counterpart to the layer
		/// getter.
		/// </summary>
		public static void KinematicCharacterMotor_SetCollisionLayer(NativePtr motor, UInt32 layer)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref layer);
				__mem_stack.Call(KinematicCharacterMotor_SetCollisionLayer_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Sets layer and mask in one call instead of two separate setter calls.
		/// </summary>
		public static void KinematicCharacterMotor_SetCollisionLayerAndMask(NativePtr motor, UInt32 layer, UInt32 mask)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				// Layer and mask are both UInt32, so only the push order tells them apart;
				// swapping these two lines would still compile but would exchange the values.
				__mem_stack.Push(ref layer);
				__mem_stack.Push(ref mask);
				__mem_stack.Call(KinematicCharacterMotor_SetCollisionLayerAndMask_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Pushes only the mask, leaving the layer to the separate layer setter or the combined
		/// setter above.
		/// </summary>
		public static void KinematicCharacterMotor_SetCollisionMask(NativePtr motor, UInt32 mask)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref mask);
				__mem_stack.Call(KinematicCharacterMotor_SetCollisionMask_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// The gravity Vector3 is pushed whole, in the same way the gravity getter pops it.
		/// </summary>
		public static void KinematicCharacterMotor_SetGravity(NativePtr motor, Vector3 gravity)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref gravity);
				__mem_stack.Call(KinematicCharacterMotor_SetGravity_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Single-valued setters such as height, maximum slope, radius and step height all push the
		/// handle and then one Single.
		/// </summary>
		public static void KinematicCharacterMotor_SetHeight(NativePtr motor, Single height)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref height);
				__mem_stack.Call(KinematicCharacterMotor_SetHeight_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static void KinematicCharacterMotor_SetMaxSlopeDegrees(NativePtr motor, Single maxSlopeDegrees)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref maxSlopeDegrees);
				__mem_stack.Call(KinematicCharacterMotor_SetMaxSlopeDegrees_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static void KinematicCharacterMotor_SetRadius(NativePtr motor, Single radius)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref radius);
				__mem_stack.Call(KinematicCharacterMotor_SetRadius_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		public static void KinematicCharacterMotor_SetStepHeight(NativePtr motor, Single stepHeight)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref stepHeight);
				__mem_stack.Call(KinematicCharacterMotor_SetStepHeight_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// The Boolean flag is pushed as given, in the same way the matching getter pops one.
		/// </summary>
		public static void KinematicCharacterMotor_SetUseCharacterCollisionRoles(NativePtr motor, Boolean enable)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref enable);
				__mem_stack.Call(KinematicCharacterMotor_SetUseCharacterCollisionRoles_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Pushes only the handle and reads nothing back, the shortest form of the pattern.
		/// </summary>
		public static void KinematicCharacterMotor_Stop(NativePtr motor)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Call(KinematicCharacterMotor_Stop_Import, __mem_stack_restore_point);
			}
			finally
			{
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		/// <summary>
		/// Pushes a target position as a Vector3 after the handle, the same layout as the move and
		/// gravity setters.
		/// </summary>
		public static void KinematicCharacterMotor_Warp(NativePtr motor, Vector3 position)
		{
			var __mem_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __mem_stack_restore_point = __mem_stack.Top;
			try
			{
				__mem_stack.Push(ref motor);
				__mem_stack.Push(ref position);
				__mem_stack.Call(KinematicCharacterMotor_Warp_Import, __mem_stack_restore_point);
			}
			finally
			{
				// As in every wrapper, this reset is what keeps the stack height balanced across
				// calls; removing it would leave each call's handle and arguments on the stack.
				__mem_stack.Top = __mem_stack_restore_point;
			}
		}
		#endregion Methods
	}
}
