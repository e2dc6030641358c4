/*
 * Lets managed code drive the native terrain-patch object through imported functions that take no
 * parameters and exchange every value via one shared unmanaged memory stack. Each public wrapper
 * follows the same protocol: remember the stack top, push the patch pointer and any arguments,
 * call the matching import, pop a result if there is one, and put the top back in a finally block.
 * The singleton stack is the only state the wrappers share, so that restore is what keeps
 * consecutive and nested calls from seeing each other's leftovers. The class attributes name the
 * import module and carry C++ include text for binding.
 */
using CodeGenerator;
using EngineCommon;
using InterfaceDefinitionCommon;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// The import module name comes from nameof on this class, so renaming the class also renames
	/// the module that the imports resolve against.
	/// </summary>
	[WasmImport(Module = nameof(BELRAVELImportTerrainPatch))]
	[CppAutoBind(IncludeCode =
@"#include <Urho3D/Graphics/TerrainPatch.h>
#include <Urho3D/Graphics/Terrain.h>
#include <Urho3D/Graphics/Geometry.h>
#include <Urho3D/Graphics/VertexBuffer.h>
#include <Urho3D/Graphics/Material.h>
using namespace Urho3D;")]
	class BELRAVELImportTerrainPatch
	{
		#region TerrainPatch
		/// <summary>
		/// Every import is declared void with no parameters, so arguments and results can travel
		/// only through the unmanaged stack that the wrappers fill and read.
		/// </summary>
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetCoordinates_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetEastPatch_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetGeometry_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetLodLevel_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetMaxLodGeometry_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetNorthPatch_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetOcclusionGeometry_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetOwner_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetSouthPatch_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetVertexBuffer_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_GetWestPatch_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_ResetLod_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_SetBoundingBox_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_SetCoordinates_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_SetMaterial_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_SetNeighbors_Import();
		[DllImport(nameof(BELRAVELImportTerrainPatch))]
		[WasmImportLinkage]
		private extern static void TerrainPatch_SetOwner_Import();

		/// <summary>
		/// Pushes the patch and then the owning terrain pointer, and returns nothing.
		/// </summary>
		public static void TerrainPatch_SetOwner(NativePtr patch, [CppType("Terrain*")] NativePtr terrain)
		{
			// This is a single shared instance. Pushes from this call sit on top of whatever an
			// enclosing call already pushed, which is why the top is saved first.
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			// The saved top marks where this call's frame begins. It is passed to Call and Pop and
			// restored at the end.
			int oldTop = stack.Top;
			try
			{
				// The patch pointer always goes first, with the remaining arguments after it in
				// parameter order.
				stack.Push(ref patch);
				stack.Push(ref terrain);
				// Passing oldTop tells the stack where this call's arguments start, so the import
				// reads only this frame.
				stack.Call(TerrainPatch_SetOwner_Import, oldTop);
			}
			finally
			{
				// Runs even if Call throws. For example, a top of 64 before the call is 64 again
				// afterwards, however far the pushes moved it. Without this the shared stack would
				// keep growing with stale frames.
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Pushes six pointers in the order patch, north, south, west, east. Swapping two pushes
		/// would hand one neighbour's pointer to another side.
		/// </summary>
		public static void TerrainPatch_SetNeighbors(
			NativePtr patch, [CppType("TerrainPatch*")] NativePtr north, [CppType("TerrainPatch*")] NativePtr south,
			[CppType("TerrainPatch*")] NativePtr west, [CppType("TerrainPatch*")] NativePtr east)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Push(ref north);
				stack.Push(ref south);
				stack.Push(ref west);
				stack.Push(ref east);
				stack.Call(TerrainPatch_SetNeighbors_Import, oldTop);
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		public static void TerrainPatch_SetMaterial(NativePtr patch, [CppType("Material*")] NativePtr material)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Push(ref material);
				stack.Call(TerrainPatch_SetMaterial_Import, oldTop);
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// BoundingBox is a struct pushed by reference, so its whole value is placed on the stack
		/// rather than a pointer to it.
		/// </summary>
		public static void TerrainPatch_SetBoundingBox(NativePtr patch, BoundingBox box)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Push(ref box);
				stack.Call(TerrainPatch_SetBoundingBox_Import, oldTop);
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Pushes the IntVector2 value right after the patch pointer.
		/// </summary>
		public static void TerrainPatch_SetCoordinates(NativePtr patch, IntVector2 coordinates)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Push(ref coordinates);
				stack.Call(TerrainPatch_SetCoordinates_Import, oldTop);
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Only the patch pointer is pushed, and nothing is popped afterwards.
		/// </summary>
		public static void TerrainPatch_ResetLod(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_ResetLod_Import, oldTop);
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// The binding expression calls GetGeometry with an argument of 0 on the patch, whereas the
		/// wrapper itself takes no such argument.
		/// </summary>
		[return: CppType("Geometry*")]
		[CppBind(Expression = "$this->GetGeometry(0)")]
		public static NativePtr TerrainPatch_GetGeometry(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetGeometry_Import, oldTop);
				// The default value is overwritten by Pop.
				NativePtr value = default;
				// Reads the result the import left in this frame, using oldTop as the reference
				// point. The finally block then discards it together with the arguments.
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Like the plain geometry getter, the bound expression supplies a fixed argument of 0,
		/// here to GetMaxLodGeometry.
		/// </summary>
		[return: CppType("Geometry*")]
		[CppBind(Expression = "$this->GetMaxLodGeometry(0)")]
		public static NativePtr TerrainPatch_GetMaxLodGeometry(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetMaxLodGeometry_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Has no CppBind expression, unlike the two geometry getters above.
		/// </summary>
		[return: CppType("Geometry*")]
		public static NativePtr TerrainPatch_GetOcclusionGeometry(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetOcclusionGeometry_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Returns the pointer popped from the frame as a VertexBuffer pointer.
		/// </summary>
		[return: CppType("VertexBuffer*")]
		public static NativePtr TerrainPatch_GetVertexBuffer(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetVertexBuffer_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Returns the terrain pointer that was set through TerrainPatch_SetOwner.
		/// </summary>
		[return: CppType("Terrain*")]
		public static NativePtr TerrainPatch_GetOwner(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetOwner_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// The four neighbour getters differ only in which import they call. Each pops one
		/// TerrainPatch pointer.
		/// </summary>
		[return: CppType("TerrainPatch*")]
		public static NativePtr TerrainPatch_GetNorthPatch(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetNorthPatch_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Returns the pointer popped after the south-neighbour import.
		/// </summary>
		[return: CppType("TerrainPatch*")]
		public static NativePtr TerrainPatch_GetSouthPatch(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetSouthPatch_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Returns the pointer popped after the west-neighbour import.
		/// </summary>
		[return: CppType("TerrainPatch*")]
		public static NativePtr TerrainPatch_GetWestPatch(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetWestPatch_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Returns the pointer popped after the east-neighbour import.
		/// </summary>
		[return: CppType("TerrainPatch*")]
		public static NativePtr TerrainPatch_GetEastPatch(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetEastPatch_Import, oldTop);
				NativePtr value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// The result is popped as an IntVector2 struct instead of a pointer, so the popped size
		/// follows the type of the out variable.
		/// </summary>
		public static IntVector2 TerrainPatch_GetCoordinates(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetCoordinates_Import, oldTop);
				IntVector2 value = default;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}

		/// <summary>
		/// Pops an unsigned 32-bit LOD level.
		/// </summary>
		public static uint TerrainPatch_GetLodLevel(NativePtr patch)
		{
			var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int oldTop = stack.Top;
			try
			{
				stack.Push(ref patch);
				stack.Call(TerrainPatch_GetLodLevel_Import, oldTop);
				// Starts at 0 and is replaced by the popped value before it is returned.
				uint value = 0;
				stack.Pop(out value, oldTop);
				return value;
			}
			finally
			{
				stack.Top = oldTop;
			}
		}
		#endregion TerrainPatch
	}
}
