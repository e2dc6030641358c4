/*
 * Exposes terrain queries and edits to managed code by forwarding each call to a parameterless
 * host import through a shared unmanaged memory stack. Every public wrapper follows one sequence:
 * read the stack's current Top, push its arguments in declaration order, invoke the matching
 * extern through the stack's Call together with the saved Top, pop a result relative to that Top
 * when the method returns one, and finally restore Top. Because the externs take and return
 * nothing, the shared stack is the channel these wrappers use for arguments and results. Restoring
 * Top afterwards keeps one wrapper's data from lingering into the next call.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

using EngineCommon;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition{
	/// <summary>
	/// The import module here and the library name in each DllImport below both equal the class
	/// name, but the DllImports use nameof while this Module string is a literal, so renaming the
	/// class changes the DllImport library name and not this one.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportTerrain")]
	internal class BELRAVELImportTerrain
	{
		/// <summary>
		/// Each extern binds a private managed name to the entry point of the same name and is
		/// declared void with no parameters; in this class they are only invoked through
		/// memStack.Call, after the owning wrapper has pushed any arguments.
		/// </summary>
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetLandscapePatchBlend_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetLandscapePatchBlend_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetLandscapePatchBlend2_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetLandscapePatchBlend2_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetLandscapePatchCount_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetLandscapePatchCount_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetLandscapeWeightMapPixel_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetLandscapeWeightMapPixel_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetLandscapeWeightMapSize_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetLandscapeWeightMapSize_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureIndices_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureIndices_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureName_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureName_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureStyleCount_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureStyleCount_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureStyleName_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureStyleName_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureTag_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureTag_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureWeights_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureWeights_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTextureWeightsEx_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTextureWeightsEx_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTileStyle_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTileStyle_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTileStyleMapSize_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTileStyleMapSize_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_GetTileStyleName_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_GetTileStyleName_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_HasLandscapePatch_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_HasLandscapePatch_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_HasLandscapePatchBlend2_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_HasLandscapePatchBlend2_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_HasTextureWeights_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_HasTextureWeights_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_PaintLandscapeWeightMap_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_PaintLandscapeWeightMap_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_RefreshDirtyTerrain_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_RefreshDirtyTerrain_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_SetLandscapePatchBlend_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_SetLandscapePatchBlend_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_SetLandscapePatchBlend2_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_SetLandscapePatchBlend2_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_SetLandscapeWeightMapPixel_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_SetLandscapeWeightMapPixel_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_SetTextureWeights_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_SetTextureWeights_Import();
		[DllImport(nameof(BELRAVELImportTerrain), EntryPoint = "Terrain_WorldPositionToTextureWeightPoint_Import")]
		[WasmImportLinkage]
		private static extern void Terrain_WorldPositionToTextureWeightPoint_Import();

		/// <summary>
		/// Pushes the two int coordinates and pops a bool answer from the import.
		/// </summary>
		[CppManual]
		public static bool Terrain_HasTextureWeights(int x, int y)
		{
			// Instance is a single static access point, so every wrapper here, including nested or
			// interleaved calls, works against the same Top.
			var memStack = UnmanagedMemoryStack.Instance;
			// Saving Top before any push marks where this call's arguments begin; Call and Pop
			// both receive this value, and the finally block resets the stack to it.
			var top = memStack.Top;
			try
			{
				// Arguments go in declaration order, x before y; the import must read the argument
				// area in the same order, so swapping these two pushes would swap the coordinates
				// it sees.
				memStack.Push(ref x);
				memStack.Push(ref y);

				// Call is handed the saved Top, the start of the values pushed for this call.
				memStack.Call(Terrain_HasTextureWeights_Import, top);

				bool ret = false;
				// The result is popped relative to the saved Top rather than the current one; the
				// initial false is only a placeholder, since an out argument is always assigned by
				// the callee.
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				// Runs even when Call or Pop throws, so this call's pushed arguments never stay on
				// the shared stack; without it a failed call would leave Top moved and shift the
				// data of every later call.
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Same sequence with a Vector4 result; the four components are returned exactly as popped,
		/// with no conversion on the managed side.
		/// </summary>
		[CppManual]
		public static Vector4 Terrain_GetTextureIndices(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTextureIndices_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static Vector4 Terrain_GetTextureWeights(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTextureWeights_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Identical argument layout to Terrain_GetTextureWeights; only the entry point called
		/// differs, so both return whatever Vector4 their own import leaves for Pop.
		/// </summary>
		[CppManual]
		public static Vector4 Terrain_GetTextureWeightsEx(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTextureWeightsEx_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Pushes six values in this sequence after the saved Top: x, y, textureIndices, weights,
		/// weightsEx and the refresh flag last, then pops a bool. For x = 3 and y = 5 the first two
		/// pushed values are 3 and 5, followed by the three vectors. Adding or reordering a
		/// parameter means adding or moving the matching push so the import still finds each value
		/// in its slot.
		/// </summary>
		[CppManual]
		public static bool Terrain_SetTextureWeights(int x, int y, Vector4 textureIndices, Vector4 weights, Vector4 weightsEx, bool refresh)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);
				memStack.Push(ref textureIndices);
				memStack.Push(ref weights);
				memStack.Push(ref weightsEx);
				memStack.Push(ref refresh);

				memStack.Call(Terrain_SetTextureWeights_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Pushes a single Vector2 and pops an IntVector2, so the mapping from a world position to
		/// a weight-map cell happens entirely in the import; nothing here rounds or clamps the
		/// position.
		/// </summary>
		[CppManual]
		public static IntVector2 Terrain_WorldPositionToTextureWeightPoint(Vector2 position)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref position);

				memStack.Call(Terrain_WorldPositionToTextureWeightPoint_Import, top);

				IntVector2 ret = default(IntVector2);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// The result is popped as a UTF8String value and returned as is; no conversion to a
		/// managed string happens in this wrapper.
		/// </summary>
		[CppManual]
		public static UTF8String Terrain_GetTextureName(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTextureName_Import, top);

				UTF8String ret = default(UTF8String);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static UTF8String Terrain_GetTextureTag(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTextureTag_Import, top);

				UTF8String ret = default(UTF8String);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Takes no arguments, so nothing is pushed; the saved Top still matters because Pop reads
		/// the int result relative to it.
		/// </summary>
		[CppManual]
		public static int Terrain_GetTextureStyleCount()
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Call(Terrain_GetTextureStyleCount_Import, top);

				int ret = 0;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// The index is pushed without any range check on the managed side, so an out-of-range or
		/// negative index reaches the import unchanged.
		/// </summary>
		[CppManual]
		public static UTF8String Terrain_GetTileStyleName(int index)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref index);

				memStack.Call(Terrain_GetTileStyleName_Import, top);

				UTF8String ret = default(UTF8String);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static UTF8String Terrain_GetTextureStyleName(int index)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref index);

				memStack.Call(Terrain_GetTextureStyleName_Import, top);

				UTF8String ret = default(UTF8String);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static IntVector2 Terrain_GetTileStyleMapSize()
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Call(Terrain_GetTileStyleMapSize_Import, top);

				IntVector2 ret = default(IntVector2);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Same two-int layout as the texture lookups above, but returns the popped UTF8String.
		/// </summary>
		[CppManual]
		public static UTF8String Terrain_GetTileStyle(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetTileStyle_Import, top);

				UTF8String ret = default(UTF8String);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Neither pushes nor pops; the try/finally stays so Top is reset if Call throws.
		/// </summary>
		[CppManual]
		public static void Terrain_RefreshDirtyTerrain()
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{

				memStack.Call(Terrain_RefreshDirtyTerrain_Import, top);
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Zero-argument call whose two patch counts come back packed in one IntVector2.
		/// </summary>
		[CppManual]
		public static IntVector2 Terrain_GetLandscapePatchCount()
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{

				memStack.Call(Terrain_GetLandscapePatchCount_Import, top);

				IntVector2 ret = default(IntVector2);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Patch lookups push patchX then patchY, the same order the cell lookups use for x and y.
		/// </summary>
		[CppManual]
		public static bool Terrain_HasLandscapePatch(int patchX, int patchY)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);

				memStack.Call(Terrain_HasLandscapePatch_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static Vector4 Terrain_GetLandscapePatchBlend(int patchX, int patchY)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);

				memStack.Call(Terrain_GetLandscapePatchBlend_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static bool Terrain_HasLandscapePatchBlend2(int patchX, int patchY)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);

				memStack.Call(Terrain_HasLandscapePatchBlend2_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static Vector4 Terrain_GetLandscapePatchBlend2(int patchX, int patchY)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);

				memStack.Call(Terrain_GetLandscapePatchBlend2_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Pushes patchX, patchY and one blend vector, then pops a bool from the import.
		/// </summary>
		[CppManual]
		public static bool Terrain_SetLandscapePatchBlend(int patchX, int patchY, Vector4 blend)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);
				memStack.Push(ref blend);

				memStack.Call(Terrain_SetLandscapePatchBlend_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// blend is pushed before blend2, so callers must pass the two vectors in that order;
		/// swapping them at a call site swaps what the import receives.
		/// </summary>
		[CppManual]
		public static bool Terrain_SetLandscapePatchBlend2(int patchX, int patchY, Vector4 blend, Vector4 blend2)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref patchX);
				memStack.Push(ref patchY);
				memStack.Push(ref blend);
				memStack.Push(ref blend2);

				memStack.Call(Terrain_SetLandscapePatchBlend2_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Zero-argument call returning the weight map's dimensions as an IntVector2 popped from
		/// the saved Top.
		/// </summary>
		[CppManual]
		public static IntVector2 Terrain_GetLandscapeWeightMapSize()
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{

				memStack.Call(Terrain_GetLandscapeWeightMapSize_Import, top);

				IntVector2 ret = default(IntVector2);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		[CppManual]
		public static Vector4 Terrain_GetLandscapeWeightMapPixel(int x, int y)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);

				memStack.Call(Terrain_GetLandscapeWeightMapPixel_Import, top);

				Vector4 ret = default(Vector4);
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Writes a single pixel: two int coordinates followed by the Vector4 weights, then a bool
		/// is popped.
		/// </summary>
		[CppManual]
		public static bool Terrain_SetLandscapeWeightMapPixel(int x, int y, Vector4 weights)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);
				memStack.Push(ref weights);

				memStack.Call(Terrain_SetLandscapeWeightMapPixel_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
		/// <summary>
		/// Pushes six values: the rectangle's x, y, width and height as ints, then the Vector4
		/// weights and the float opacity, and pops a bool. Width, height and opacity pass through
		/// unchecked, so zero, negative or out-of-range values reach the import exactly as given.
		/// </summary>
		[CppManual]
		public static bool Terrain_PaintLandscapeWeightMap(int x, int y, int width, int height, Vector4 weights, float opacity)
		{
			var memStack = UnmanagedMemoryStack.Instance;
			var top = memStack.Top;
			try
			{
				memStack.Push(ref x);
				memStack.Push(ref y);
				memStack.Push(ref width);
				memStack.Push(ref height);
				memStack.Push(ref weights);
				memStack.Push(ref opacity);
				// Call follows the last push with no blank line, but the sequence is the same as
				// in every other wrapper: all arguments are pushed before the import runs.
				memStack.Call(Terrain_PaintLandscapeWeightMap_Import, top);

				bool ret = false;
				memStack.Pop(out ret, top);
				return ret;
			}
			finally
			{
				memStack.Top = top;
			}
		}
	}
}
