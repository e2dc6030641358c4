/*
 * Forwards managed calls to native XML functions through a shared UnmanagedMemoryStack. Each
 * public wrapper records the stack's Top, pushes its arguments in parameter order, and invokes a
 * parameterless extern entry point with that recorded start. It then pops any result from the same
 * start. Files are passed as NativePtr, and elements as NativePtr values whose C++ type is
 * annotated as WasmXMLElementHandle*, so handles returned by the root and child wrappers feed
 * straight into the element wrappers. Every wrapper puts Top back in a finally block, so the
 * frames nest and each one is dropped on return or on an exception.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition {
    /// <summary>
    /// Holds only static members: the import declarations and the wrappers that call them. The
    /// WasmImport module name matches the library named in every DllImport below. The CppAutoBind
    /// text is a C++ preamble: it includes Urho3D's XMLFile, XMLElement and Ptr headers and
    /// forward-declares WasmXMLElementHandle, the type named by the CppType annotations on element
    /// parameters and returns.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportXMLFile")]
	[CppAutoBind(IncludeCode = @"#include <Urho3D/Resource/XMLFile.h>
#include <Urho3D/Resource/XMLElement.h>
#include <Urho3D/Container/Ptr.h>
using namespace Urho3D;
struct WasmXMLElementHandle;")]
	internal class BELRAVELImportXMLFile {
		/// <summary>
		/// The entry points take no parameters and return void, so arguments and results travel
		/// only through the UnmanagedMemoryStack frame that a wrapper builds. The wrapper passes
		/// the extern to stack.Call as a method group, together with the frame start. Each
		/// EntryPoint string equals its extern's own method name; keep the two and the calling
		/// wrapper in step when adding or renaming one.
		/// </summary>
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_AppendChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_AppendChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_Copy_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_Copy_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_CreateChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_CreateChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_Destroy_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_Destroy_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetAttribute_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetAttribute_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetAttributeLower_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetAttributeLower_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetAttributeNames_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetAttributeNames_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetAttributeUpper_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetAttributeUpper_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetBool_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetBool_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetDouble_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetDouble_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetFloat_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetFloat_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetInt_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetInt_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetInt64_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetInt64_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetName_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetName_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetNext_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetNext_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetNumAttributes_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetNumAttributes_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetOrCreateChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetOrCreateChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetParent_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetParent_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetText_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetText_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetUInt_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetUInt_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetUInt64_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetUInt64_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_GetValue_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_GetValue_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_HasAttribute_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_HasAttribute_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_HasChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_HasChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_IsNull_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_IsNull_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_NotNull_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_NotNull_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_Remove_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_Remove_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_RemoveAttribute_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_RemoveAttribute_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_RemoveChild_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_RemoveChild_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_RemoveChildByName_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_RemoveChildByName_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_RemoveChildren_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_RemoveChildren_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetAttribute_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetAttribute_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetBool_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetBool_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetDouble_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetDouble_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetFloat_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetFloat_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetInt_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetInt_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetInt64_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetInt64_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetString_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetString_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetUInt_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetUInt_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetUInt64_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetUInt64_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLElement_SetValue_Import")]
		[WasmImportLinkage]
		private static extern void XMLElement_SetValue_Import();
		/// <summary>
		/// The XMLFile_ entry points expect a file pointer as the first value in the frame, while
		/// the XMLElement_ entry points above expect an element handle first.
		/// </summary>
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_CreateRoot_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_CreateRoot_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_FromString_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_FromString_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_GetOrCreateRoot_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_GetOrCreateRoot_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_GetRoot_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_GetRoot_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_PatchElement_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_PatchElement_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_PatchFile_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_PatchFile_Import();
		[DllImport("BELRAVELImportXMLFile", EntryPoint = "XMLFile_ToString_Import")]
		[WasmImportLinkage]
		private static extern void XMLFile_ToString_Import();
		/// <summary>
		/// Pushes the file pointer, then the source text, and returns the bool that the native side
		/// leaves at the frame start. The wrapper does no checking of its own on either argument,
		/// so the meaning of true or false is decided entirely by the native entry point.
		/// </summary>
		public static bool XMLFile_FromString(NativePtr file, UTF8String source) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			// top marks where this frame starts. The call and the result read are both
			// anchored to it, not to the Top after pushing.
			int top = stack.Top;
			try {
				// Value-type arguments go through Push by reference; the UTF8String on the next
				// line uses a separate overload that takes it without ref. The push order is the
				// frame layout, so reordering these lines changes what the native side reads in
				// each position.
				stack.Push(ref file);
				stack.Push(source);
				// The result is read from top, so it occupies the argument slots. Any
				// arguments are already consumed by the time Pop runs.
				stack.Call(XMLFile_FromString_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				// Runs even when Call or Pop throws, so the next wrapper starts from the same Top.
				// For example, entering with Top at 64: the pushes raise it, Call and Pop both
				// work from 64, and this line sets it back to 64.
				stack.Top = top;
			}
		}

		/// <summary>
		/// Carries CppBind with MethodName ToString, unlike the CppManual wrappers after it. Pushes
		/// the file, then the indentation string, and reads the resulting text back as a UTF8String
		/// from the frame start.
		/// </summary>
		[CppBind( MethodName = "ToString" )]
		public static UTF8String XMLFile_ToString(NativePtr file, UTF8String indentation) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(indentation);
				stack.Call(XMLFile_ToString_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Builds a two-value frame (file, then root name) and returns a NativePtr whose return
		/// annotation is WasmXMLElementHandle*. The value is therefore meant for the element
		/// parameter of the XMLElement_ wrappers, not for another XMLFile_ call.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLFile_CreateRoot(NativePtr file, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(name);
				stack.Call(XMLFile_CreateRoot_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Marshals exactly like XMLFile_CreateRoot; only the entry point differs, so whether a
		/// root is created or reused is decided on the native side.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLFile_GetOrCreateRoot(NativePtr file, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(name);
				stack.Call(XMLFile_GetOrCreateRoot_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Also takes a name and uses the same file-then-name frame. The handle comes back
		/// unchecked; XMLElement_IsNull and XMLElement_NotNull are the wrappers in this class that
		/// ask the native side about such a handle.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLFile_GetRoot(NativePtr file, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(name);
				stack.Call(XMLFile_GetRoot_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The second argument is another file pointer, annotated XMLFile*, not an element handle.
		/// Both are pushed by reference and nothing is popped, so the caller gets no status back
		/// from this call.
		/// </summary>
		[CppManual]
		public static void XMLFile_PatchFile(NativePtr file, [CppType("XMLFile*")] NativePtr patch) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(ref patch);
				stack.Call(XMLFile_PatchFile_Import, top);
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Uses the same frame as XMLFile_PatchFile, but the patch is annotated as an element
		/// handle. Both are plain NativePtr in C#, so the compiler will not catch a file pointer
		/// passed here or a handle passed there.
		/// </summary>
		[CppManual]
		public static void XMLFile_PatchElement(NativePtr file, [CppType("WasmXMLElementHandle*")] NativePtr patch) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref file);
				stack.Push(ref patch);
				stack.Call(XMLFile_PatchElement_Import, top);
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element handle first and the child name second. The returned NativePtr
		/// carries the element-handle annotation, so it can be chained directly, for example
		/// CreateChild(root, "a") followed by SetInt on that result.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLElement_CreateChild([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_CreateChild_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Marshals identically to XMLElement_CreateChild; only the entry point differs, so the
		/// create-or-reuse choice rests with the native side.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLElement_GetOrCreateChild([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetOrCreateChild_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Looks up a child by name with the element-then-name frame. The wrapper has no branch of
		/// its own for an absent child; it returns whatever NativePtr the native call wrote at the
		/// frame start.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLElement_GetChild([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetChild_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Takes the current element plus a name and returns another element handle. Walking a
		/// sequence means feeding each result back in as the element argument of the next call.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLElement_GetNext([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetNext_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// A single-value frame: only the handle is pushed before Call, and the handle result is
		/// then popped from the frame start.
		/// </summary>
		[CppManual]
		[return: CppType("WasmXMLElementHandle*")]
		public static NativePtr XMLElement_GetParent([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_GetParent_Import, top);
				NativePtr __ret = default(NativePtr);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes only the handle and pops nothing. The managed side keeps no record of which
		/// handles exist, so tracking which ones have already been passed here is left to the
		/// caller.
		/// </summary>
		[CppManual]
		public static void XMLElement_Destroy([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_Destroy_Import, top);
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Builds a three-value frame in parameter order: parent handle, child handle, then the
		/// asCopy flag pushed by reference. The bool result is popped afterwards. Pushing asCopy
		/// ahead of child would put the flag where the native side reads the second handle.
		/// </summary>
		[CppManual]
		public static bool XMLElement_AppendChild([CppType("WasmXMLElementHandle*")] NativePtr element, [CppType("WasmXMLElementHandle*")] NativePtr child, bool asCopy) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(ref child);
				stack.Push(ref asCopy);
				stack.Call(XMLElement_AppendChild_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Acts on the element alone, with no parent argument, and returns the native bool.
		/// </summary>
		[CppManual]
		public static bool XMLElement_Remove([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_Remove_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Identifies the child by handle, whereas XMLElement_RemoveChildByName and
		/// XMLElement_RemoveChildren identify it by a name string. Both handles are pushed by
		/// reference.
		/// </summary>
		[CppManual]
		public static bool XMLElement_RemoveChild([CppType("WasmXMLElementHandle*")] NativePtr element, [CppType("WasmXMLElementHandle*")] NativePtr child) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(ref child);
				stack.Call(XMLElement_RemoveChild_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element, then the name as a UTF8String. This is the same frame as
		/// XMLElement_RemoveChildren; only the entry point differs.
		/// </summary>
		[CppManual]
		public static bool XMLElement_RemoveChildByName([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_RemoveChildByName_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Uses the element-then-name frame shared with XMLElement_RemoveChildByName. The bool
		/// result is whatever the native call writes at the frame start.
		/// </summary>
		[CppManual]
		public static bool XMLElement_RemoveChildren([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_RemoveChildren_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Asks the native side about the handle instead of inspecting the NativePtr value in
		/// managed code.
		/// </summary>
		[CppManual]
		public static bool XMLElement_IsNull([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_IsNull_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// A separate entry point, not written as the negation of XMLElement_IsNull, so each test
		/// makes its own native call with its own frame.
		/// </summary>
		[CppManual]
		public static bool XMLElement_NotNull([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_NotNull_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes a single handle and pops a UTF8String from the frame start.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetName([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_GetName_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Answers by name with a bool only; XMLElement_GetChild is the wrapper that returns the
		/// handle itself.
		/// </summary>
		[CppManual]
		public static bool XMLElement_HasChild([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_HasChild_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pops a uint from the frame start. It pairs with XMLElement_GetAttributeNames, whose
		/// index parameter is also a uint.
		/// </summary>
		[CppManual]
		public static uint XMLElement_GetNumAttributes([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_GetNumAttributes_Import, top);
				uint __ret = default(uint);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element, then the attribute name, and returns only a bool. The typed getters
		/// below return no success flag, so this is the call in this class that reports whether an
		/// attribute is present.
		/// </summary>
		[CppManual]
		public static bool XMLElement_HasAttribute([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_HasAttribute_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Takes no name and reads from the element alone, unlike XMLElement_GetAttribute, which
		/// names the attribute to read.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetValue([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_GetValue_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Uses the same single-handle frame as XMLElement_GetValue but is routed to its own entry
		/// point.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetText([CppType("WasmXMLElementHandle*")] NativePtr element) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Call(XMLElement_GetText_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element, then the attribute name, and pops the value as a UTF8String. The
		/// typed getters further down use this frame with a different result type.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetAttribute([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetAttribute_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Same frame and result type as XMLElement_GetAttribute. Any case conversion happens in
		/// the native entry point; this wrapper does none.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetAttributeLower([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetAttributeLower_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Counterpart of XMLElement_GetAttributeLower with its own entry point; the marshalling is
		/// identical.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetAttributeUpper([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetAttributeUpper_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Returns one UTF8String per call, chosen by a uint index pushed by reference after the
		/// handle. Reading several names therefore takes one call, and one frame, per index.
		/// </summary>
		[CppManual]
		public static UTF8String XMLElement_GetAttributeNames([CppType("WasmXMLElementHandle*")] NativePtr element, uint index) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(ref index);
				stack.Call(XMLElement_GetAttributeNames_Import, top);
				UTF8String __ret = default(UTF8String);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element, then the value, and returns the native bool. Unlike
		/// XMLElement_SetAttribute, it has no name argument.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetValue([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(value);
				stack.Call(XMLElement_SetValue_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the target element first and the source second, and reads nothing back. Argument
		/// order is the only thing telling the native side which element is which, and the caller
		/// gets no result from this wrapper.
		/// </summary>
		[CppManual]
		public static void XMLElement_Copy([CppType("WasmXMLElementHandle*")] NativePtr element, [CppType("WasmXMLElementHandle*")] NativePtr source) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(ref source);
				stack.Call(XMLElement_Copy_Import, top);
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Builds a three-value frame: the handle, then name and value, with both strings pushed
		/// through the non-ref overload.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetAttribute([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, UTF8String value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(value);
				stack.Call(XMLElement_SetAttribute_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Has the same frame shape as XMLElement_SetAttribute, routed to a different entry point.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetString([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, UTF8String value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(value);
				stack.Call(XMLElement_SetString_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The typed setters share one pattern: handle, name, then the value pushed by reference in
		/// its own C# type, followed by a bool result. Only the value's type and the entry point
		/// change from one setter to the next.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetBool([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, bool value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetBool_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The value is a C# float, a 32-bit IEEE value; XMLElement_SetDouble is the 64-bit
		/// counterpart.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetFloat([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, float value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetFloat_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes a 64-bit double. Routing a double through XMLElement_SetFloat instead needs an
		/// explicit cast that rounds it; for example, (float)0.1 reads back as 0.100000001490116
		/// when widened.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetDouble([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, double value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetDouble_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Takes an unsigned value, so a negative int must be converted by the caller; for example,
		/// unchecked((uint)-1) is 4294967295.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetUInt([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, uint value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetUInt_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The signed 32-bit counterpart of XMLElement_SetUInt, covering -2147483648 to 2147483647.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetInt([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, int value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetInt_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The ulong parameter carries a CppType attribute reading uint64_t. It is pushed by
		/// reference like the other scalars.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetUInt64([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, [CppType("uint64_t")] ulong value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetUInt64_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The long parameter is annotated int64_t and covers -9223372036854775808 to
		/// 9223372036854775807 in C#.
		/// </summary>
		[CppManual]
		public static bool XMLElement_SetInt64([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name, [CppType("int64_t")] long value) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Push(ref value);
				stack.Call(XMLElement_SetInt64_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pushes the element, then the attribute name, and returns the native bool.
		/// </summary>
		[CppManual]
		public static bool XMLElement_RemoveAttribute([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_RemoveAttribute_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The typed getters mirror the setters: handle and name are pushed, then a value of the
		/// getter's own C# type is popped from the frame start. The type of the out variable picks
		/// the Pop overload.
		/// </summary>
		[CppManual]
		public static bool XMLElement_GetBool([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetBool_Import, top);
				bool __ret = default(bool);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pops a float. Changing the type of the result variable would select a different Pop
		/// overload for reading the result.
		/// </summary>
		[CppManual]
		public static float XMLElement_GetFloat([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetFloat_Import, top);
				float __ret = default(float);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pops a 64-bit double. This is the read-side counterpart of XMLElement_SetDouble.
		/// </summary>
		[CppManual]
		public static double XMLElement_GetDouble([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetDouble_Import, top);
				double __ret = default(double);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pops a uint. This is the read-side counterpart of XMLElement_SetUInt.
		/// </summary>
		[CppManual]
		public static uint XMLElement_GetUInt([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetUInt_Import, top);
				uint __ret = default(uint);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// Pops a signed int. This is the read-side counterpart of XMLElement_SetInt.
		/// </summary>
		[CppManual]
		public static int XMLElement_GetInt([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetInt_Import, top);
				int __ret = default(int);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The return value is annotated uint64_t, matching the parameter annotation on
		/// XMLElement_SetUInt64.
		/// </summary>
		[CppManual]
		[return: CppType("uint64_t")]
		public static ulong XMLElement_GetUInt64([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetUInt64_Import, top);
				ulong __ret = default(ulong);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}

		/// <summary>
		/// The return value is annotated int64_t, matching XMLElement_SetInt64. The result is
		/// popped as a long from the frame start.
		/// </summary>
		[CppManual]
		[return: CppType("int64_t")]
		public static long XMLElement_GetInt64([CppType("WasmXMLElementHandle*")] NativePtr element, UTF8String name) {
			UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
			int top = stack.Top;
			try {
				stack.Push(ref element);
				stack.Push(name);
				stack.Call(XMLElement_GetInt64_Import, top);
				long __ret = default(long);
				stack.Pop(out __ret, top);
				return __ret;
			}
			finally {
				stack.Top = top;
			}
		}
	}
}
