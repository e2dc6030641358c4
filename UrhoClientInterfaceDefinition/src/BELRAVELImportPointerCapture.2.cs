/*
 * Wraps three parameterless native pointer-capture imports (request, release, query state) in
 * managed methods that exchange results through the shared unmanaged memory stack. Each wrapper
 * records the stack top, runs the import through Call with that top, pops any result relative to
 * it, and restores the top in a finally block so the stack stays balanced even if the call throws.
 */
using CodeGenerator;
using System.Runtime.InteropServices;
namespace UrhoClientInterfaceDefinition
{
	[WasmImport(Module = "BELRAVELImportPointerCapture")]
	internal class BELRAVELImportPointerCapture
	{
		/// <summary>
		/// The externs have no parameters or return values, since results travel through the memory
		/// stack.
		/// </summary>
		[DllImport("BELRAVELImportPointerCapture", EntryPoint="PointerCapture_GetState_Import"),WasmImportLinkage]
		private static extern void PointerCapture_GetState_Import();
		[DllImport("BELRAVELImportPointerCapture", EntryPoint="PointerCapture_Release_Import"),WasmImportLinkage]
		private static extern void PointerCapture_Release_Import();
		[DllImport("BELRAVELImportPointerCapture", EntryPoint="PointerCapture_Request_Import"),WasmImportLinkage]
		private static extern void PointerCapture_Request_Import();
		[CppManual]
		public static bool PointerCapture_Request()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack memStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var originalTop = memStack.Top;
			try
			{
				memStack.Call(PointerCapture_Request_Import, originalTop);
				bool returnValue = false;
				// Reads the boolean the import left at originalTop.
				memStack.Pop(out returnValue, originalTop);
				return returnValue;
			}
			finally
			{
				// Restoring here discards whatever the call pushed, so later calls start from the
				// same top.
				memStack.Top = originalTop;
			}
		}
		[CppManual]
		public static void PointerCapture_Release()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack memStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var originalTop = memStack.Top;
			try
			{
				memStack.Call(PointerCapture_Release_Import, originalTop);
			}
			finally
			{
				memStack.Top = originalTop;
			}
		}
		[CppManual]
		public static int PointerCapture_GetState()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack memStack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			var originalTop = memStack.Top;
			try
			{
				memStack.Call(PointerCapture_GetState_Import, originalTop);
				int returnValue = default;
				memStack.Pop(out returnValue, originalTop);
				return returnValue;
			}
			finally
			{
				memStack.Top = originalTop;
			}
		}
	}
}
