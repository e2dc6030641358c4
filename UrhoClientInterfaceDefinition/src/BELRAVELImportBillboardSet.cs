/*
 * Exposes native BillboardSet operations as static wrappers that all follow one calling pattern
 * over the UnmanagedMemoryStack singleton. A call saves the current top, pushes the billboard set
 * handle followed by any value, runs an import that declares no parameters, and for getters pops
 * the result from the frame that starts at the saved top. The finally block resets the top on
 * every path, including an exception from Call, so no frame outlives its wrapper. Setters and
 * getters come in pairs over the same native property, and Commit takes only the handle.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportBillboardSet")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/BillboardSet.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportBillboardSet
{
	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetMaterial_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetMaterial_Import();
	/// <summary>
	/// The CppType attribute labels material as Material* for the C++ side, while managed code sees
	/// only an opaque NativePtr; nothing here checks what the pointer refers to.
	/// </summary>
	public static void BillboardSet_SetMaterial(NativePtr billboardSet, [CppType("Material*")] NativePtr material)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		// Setters return nothing, yet they still save the top so that both pushed values are
		// dropped once the call ends.
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			// The handle must precede the material: the import receives both only as stack
			// contents, so swapping the pushes would swap their meaning.
			unmanagedMemoryStack.Push(in material);
			unmanagedMemoryStack.Call(BillboardSet_SetMaterial_Import, top);
		}
		finally
		{
			// If Top is 40 on entry, the two pushes raise it past 40 and this line sets it back to
			// 40 whatever Call does, including when it throws.
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_GetMaterial_Import"), WasmImportLinkage]
	private extern static void BillboardSet_GetMaterial_Import();
	[return: CppType("Material*")]
	public static NativePtr BillboardSet_GetMaterial(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_GetMaterial_Import, top);
			// Pop assigns value0 through out, so the default value never reaches the caller.
			NativePtr value0 = default(NativePtr);
			unmanagedMemoryStack.Pop<NativePtr>(out value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetNumBillboards_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetNumBillboards_Import();
	/// <summary>
	/// num is an unsigned 32-bit count, so negative counts cannot be expressed from managed code.
	/// </summary>
	public static void BillboardSet_SetNumBillboards(NativePtr billboardSet, uint num)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in num);
			// The count is read from the frame after the handle, in push order.
			unmanagedMemoryStack.Call(BillboardSet_SetNumBillboards_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_GetNumBillboards_Import"), WasmImportLinkage]
	private extern static void BillboardSet_GetNumBillboards_Import();
	public static uint BillboardSet_GetNumBillboards(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_GetNumBillboards_Import, top);
			// The result is popped as uint, matching the type SetNumBillboards pushes.
			unmanagedMemoryStack.Pop<uint>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetRelative_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetRelative_Import();
	/// <summary>
	/// The bool is pushed by reference with in, like the handle, and paired with IsRelative, which
	/// pops a bool back.
	/// </summary>
	public static void BillboardSet_SetRelative(NativePtr billboardSet, bool enable)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in enable);
			unmanagedMemoryStack.Call(BillboardSet_SetRelative_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_IsRelative_Import"), WasmImportLinkage]
	private extern static void BillboardSet_IsRelative_Import();
	public static bool BillboardSet_IsRelative(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_IsRelative_Import, top);
			// Pop reads the answer from the frame at the saved top, so anything left above it from
			// the arguments is not mistaken for the result.
			unmanagedMemoryStack.Pop<bool>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetScaled_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetScaled_Import();
	/// <summary>
	/// Same shape as SetRelative; only the import entry point differs.
	/// </summary>
	public static void BillboardSet_SetScaled(NativePtr billboardSet, bool enable)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in enable);
			unmanagedMemoryStack.Call(BillboardSet_SetScaled_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_IsScaled_Import"), WasmImportLinkage]
	private extern static void BillboardSet_IsScaled_Import();
	public static bool BillboardSet_IsScaled(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_IsScaled_Import, top);
			unmanagedMemoryStack.Pop<bool>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetSorted_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetSorted_Import();
	/// <summary>
	/// Same shape as SetRelative; only the import entry point differs.
	/// </summary>
	public static void BillboardSet_SetSorted(NativePtr billboardSet, bool enable)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in enable);
			unmanagedMemoryStack.Call(BillboardSet_SetSorted_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_IsSorted_Import"), WasmImportLinkage]
	private extern static void BillboardSet_IsSorted_Import();
	public static bool BillboardSet_IsSorted(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_IsSorted_Import, top);
			unmanagedMemoryStack.Pop<bool>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetFixedScreenSize_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetFixedScreenSize_Import();
	/// <summary>
	/// Same shape as SetRelative; only the import entry point differs.
	/// </summary>
	public static void BillboardSet_SetFixedScreenSize(NativePtr billboardSet, bool enable)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in enable);
			unmanagedMemoryStack.Call(BillboardSet_SetFixedScreenSize_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_IsFixedScreenSize_Import"), WasmImportLinkage]
	private extern static void BillboardSet_IsFixedScreenSize_Import();
	public static bool BillboardSet_IsFixedScreenSize(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_IsFixedScreenSize_Import, top);
			unmanagedMemoryStack.Pop<bool>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetFaceCameraMode_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetFaceCameraMode_Import();
	/// <summary>
	/// The mode is pushed as the FaceCameraMode enum value itself, with no conversion on the
	/// managed side.
	/// </summary>
	public static void BillboardSet_SetFaceCameraMode(NativePtr billboardSet, FaceCameraMode mode)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in mode);
			unmanagedMemoryStack.Call(BillboardSet_SetFaceCameraMode_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_GetFaceCameraMode_Import"), WasmImportLinkage]
	private extern static void BillboardSet_GetFaceCameraMode_Import();
	public static FaceCameraMode BillboardSet_GetFaceCameraMode(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_GetFaceCameraMode_Import, top);
			// Pop assigns value0 through out, so FC_NONE is overwritten before the return and
			// never reaches the caller.
			FaceCameraMode value0 = FaceCameraMode.FC_NONE;
			unmanagedMemoryStack.Pop<FaceCameraMode>(out value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetMinAngle_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetMinAngle_Import();
	/// <summary>
	/// The angle goes over as a float with no range check here; whatever value is passed reaches
	/// the native side unchanged.
	/// </summary>
	public static void BillboardSet_SetMinAngle(NativePtr billboardSet, float angle)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in angle);
			unmanagedMemoryStack.Call(BillboardSet_SetMinAngle_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_GetMinAngle_Import"), WasmImportLinkage]
	private extern static void BillboardSet_GetMinAngle_Import();
	public static float BillboardSet_GetMinAngle(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_GetMinAngle_Import, top);
			// The float result is popped with the same element type that SetMinAngle pushes, so
			// the pair round-trips the value.
			unmanagedMemoryStack.Pop<float>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_SetAnimationLodBias_Import"), WasmImportLinkage]
	private extern static void BillboardSet_SetAnimationLodBias_Import();
	/// <summary>
	/// bias is passed through unchecked as a float, the same way as the angle in SetMinAngle.
	/// </summary>
	public static void BillboardSet_SetAnimationLodBias(NativePtr billboardSet, float bias)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Push(in bias);
			unmanagedMemoryStack.Call(BillboardSet_SetAnimationLodBias_Import, top);
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_GetAnimationLodBias_Import"), WasmImportLinkage]
	private extern static void BillboardSet_GetAnimationLodBias_Import();
	public static float BillboardSet_GetAnimationLodBias(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			unmanagedMemoryStack.Call(BillboardSet_GetAnimationLodBias_Import, top);
			// Popping as float mirrors the push in SetAnimationLodBias.
			unmanagedMemoryStack.Pop<float>(out var value0, top);
			return value0;
		}
		finally
		{
			unmanagedMemoryStack.Top = top;
		}
	}

	[DllImport("BELRAVELImportBillboardSet", EntryPoint = "BillboardSet_Commit_Import"), WasmImportLinkage]
	private extern static void BillboardSet_Commit_Import();
	/// <summary>
	/// Commit pushes only the handle and pops nothing, so its frame holds one value.
	/// </summary>
	public static void BillboardSet_Commit(NativePtr billboardSet)
	{
		UnmanagedMemoryStack unmanagedMemoryStack = UnmanagedMemoryStack.Instance;
		int top = unmanagedMemoryStack.Top;
		try
		{
			unmanagedMemoryStack.Push(in billboardSet);
			// No result is read, so the only effect visible to the caller is whatever the native
			// call does to the set.
			unmanagedMemoryStack.Call(BillboardSet_Commit_Import, top);
		}
		finally
		{
			// Resetting the top here matters even with one push, since the singleton is shared by
			// every wrapper in both classes.
			unmanagedMemoryStack.Top = top;
		}
	}
}
