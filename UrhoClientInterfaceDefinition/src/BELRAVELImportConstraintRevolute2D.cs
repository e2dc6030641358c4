/*
 * Lets managed code read and change the settings of a native revolute 2D constraint through a
 * shared unmanaged memory stack, not through typed native parameters. Each public wrapper saves
 * the stack top and pushes the constraint handle, plus the new value for setters. It then runs a
 * parameterless import, which finds its arguments on that stack. Getters pop their one result back
 * from the frame that starts at the saved top. Every wrapper resets the top in a finally block, so
 * the shared stack is left where the caller found it whether the import returns or throws.
 */
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// The module name equals nameof of this class, which is also the library name every DllImport
	/// below uses, so all imports resolve from one module; the second attribute carries the C++
	/// include and namespace text naming the Urho3D revolute constraint header.
	/// </summary>
	[CodeGenerator.WasmImport(Module = "BELRAVELImportConstraintRevolute2D")]
	[CodeGenerator.CppAutoBind(IncludeCode =
@"#include <Urho3D/Urho2D/ConstraintRevolute2D.h>
using namespace Urho3D;")]
	class BELRAVELImportConstraintRevolute2D
	{
		/// <summary>
		/// The imports take no parameters and return void: arguments and results travel only
		/// through UnmanagedMemoryStack, so every import has this same signature whatever types its
		/// wrapper passes.
		/// </summary>
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetEnableLimit_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetEnableLimit_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetEnableMotor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetEnableMotor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetLowerAngle_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetLowerAngle_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetMaxMotorTorque_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetMaxMotorTorque_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetMotorSpeed_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetMotorSpeed_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_GetUpperAngle_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_GetUpperAngle_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetAnchor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetAnchor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetEnableLimit_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetEnableLimit_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetEnableMotor_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetEnableMotor_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetLowerAngle_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetLowerAngle_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetMaxMotorTorque_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetMaxMotorTorque_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetMotorSpeed_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetMotorSpeed_Import();
		[DllImport(nameof(BELRAVELImportConstraintRevolute2D), EntryPoint = "ConstraintRevolute2D_SetUpperAngle_Import")]
		[WasmImportLinkage]
		private static extern void ConstraintRevolute2D_SetUpperAngle_Import();
		/// <summary>
		/// Pushes the handle, runs the import, and pops a Vector2 from the frame that starts at the
		/// saved top.
		/// </summary>
		public static Vector2 ConstraintRevolute2D_GetAnchor(EngineCommon.NativePtr constraintRevolute2D)
		{
			// One shared stack instance serves every wrapper in these classes, so each call has to
			// leave Top as it found it.
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			// Saved before any push; this marks the start of this call's frame and is handed to
			// both Call and Pop.
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				// The handle always goes first; setters push their value after it, so the handle
				// sits at the start of every frame.
				__memoryStack__.Push(ref constraintRevolute2D);

				// The import itself gets no arguments; the saved top passed beside it is the only
				// frame position Call receives.
				__memoryStack__.Call(ConstraintRevolute2D_GetAnchor_Import, __stackTop__);

				Vector2 __retVal__;
				__retVal__ = default;

				// Reads from the saved top rather than from the current Top, so the read does not
				// depend on how far the pushes moved the stack.
				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				// Runs on normal return and on exceptions: if Top was 100 on entry, it is 100
				// again afterwards, however much the pushes added, so a throwing import leaves no
				// stale frame on the shared stack.
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Same frame pattern as the anchor getter, with a bool popped as the result instead of a
		/// Vector2.
		/// </summary>
		public static bool ConstraintRevolute2D_GetEnableLimit(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetEnableLimit_Import, __stackTop__);

				bool __retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Reads the motor flag using the same push, call and pop sequence, with a bool result.
		/// </summary>
		public static bool ConstraintRevolute2D_GetEnableMotor(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetEnableMotor_Import, __stackTop__);

				bool __retVal__ = default;

				__memoryStack__.Pop(out __retVal__, __stackTop__);

				return __retVal__;
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Returns the lower angle as a float; only the handle is pushed, and the result is popped
		/// from the saved top.
		/// </summary>
		public static float ConstraintRevolute2D_GetLowerAngle(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetLowerAngle_Import, __stackTop__);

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
		/// Float getter for the maximum motor torque; same frame layout as the other getters.
		/// </summary>
		public static float ConstraintRevolute2D_GetMaxMotorTorque(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetMaxMotorTorque_Import, __stackTop__);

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
		/// Float getter for the motor speed; the pattern matches the other getters, only the import
		/// differs.
		/// </summary>
		public static float ConstraintRevolute2D_GetMotorSpeed(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetMotorSpeed_Import, __stackTop__);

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
		/// Float getter for the upper angle; it pairs with the lower angle getter but needs no call
		/// order between the two.
		/// </summary>
		public static float ConstraintRevolute2D_GetUpperAngle(EngineCommon.NativePtr constraintRevolute2D)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);

				__memoryStack__.Call(ConstraintRevolute2D_GetUpperAngle_Import, __stackTop__);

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
		/// Setters push the handle and then the value, run the import, and pop nothing, because
		/// they have no result.
		/// </summary>
		public static void ConstraintRevolute2D_SetAnchor(EngineCommon.NativePtr constraintRevolute2D, Vector2 anchor)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				// Pushed after the handle, so the Vector2 sits second in the frame; swapping these
				// two pushes would change what the import finds first.
				__memoryStack__.Push(ref anchor);

				__memoryStack__.Call(ConstraintRevolute2D_SetAnchor_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Passes the bool as pushed, with no other work on the managed side.
		/// </summary>
		public static void ConstraintRevolute2D_SetEnableLimit(EngineCommon.NativePtr constraintRevolute2D, bool enableLimit)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref enableLimit);

				__memoryStack__.Call(ConstraintRevolute2D_SetEnableLimit_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		public static void ConstraintRevolute2D_SetEnableMotor(EngineCommon.NativePtr constraintRevolute2D, bool enableMotor)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref enableMotor);

				__memoryStack__.Call(ConstraintRevolute2D_SetEnableMotor_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// No range check happens here: any float, including one above the current upper angle,
		/// goes straight to the native side.
		/// </summary>
		public static void ConstraintRevolute2D_SetLowerAngle(EngineCommon.NativePtr constraintRevolute2D, float lowerAngle)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref lowerAngle);

				__memoryStack__.Call(ConstraintRevolute2D_SetLowerAngle_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Pushes the float torque after the handle; the value is not validated or clamped on this
		/// side.
		/// </summary>
		public static void ConstraintRevolute2D_SetMaxMotorTorque(EngineCommon.NativePtr constraintRevolute2D, float maxMotorTorque)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref maxMotorTorque);

				__memoryStack__.Call(ConstraintRevolute2D_SetMaxMotorTorque_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Same two-push frame as the other float setters; the speed is passed through unchanged.
		/// </summary>
		public static void ConstraintRevolute2D_SetMotorSpeed(EngineCommon.NativePtr constraintRevolute2D, float motorSpeed)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref motorSpeed);

				__memoryStack__.Call(ConstraintRevolute2D_SetMotorSpeed_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
		/// <summary>
		/// Sets the upper angle on its own; the lower angle is not read or compared here.
		/// </summary>
		public static void ConstraintRevolute2D_SetUpperAngle(EngineCommon.NativePtr constraintRevolute2D, float upperAngle)
		{
			var __memoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var __stackTop__ = __memoryStack__.Top;
			try
			{
				__memoryStack__.Push(ref constraintRevolute2D);
				__memoryStack__.Push(ref upperAngle);

				__memoryStack__.Call(ConstraintRevolute2D_SetUpperAngle_Import, __stackTop__);
			}
			finally
			{
				__memoryStack__.Top = __stackTop__;
			}
		}
	}
}
