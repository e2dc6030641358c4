/*
 * Exposes native animation-state operations to managed code as static wrappers over a set of
 * parameterless, void host imports. Every public wrapper records the top of the shared
 * UnmanagedMemoryStack singleton and pushes its arguments in parameter order, with the state
 * pointer first. It then invokes the matching import with that recorded top, and each getter pops
 * one result, again given that top. Each wrapper's finally block puts Top back to the recorded
 * value, so the stack is left as it was found whether the call returns or throws. The imports
 * declare no parameters or return value, so arguments and results pass only through that shared
 * stack, and push order is the call contract.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using InterfaceDefinitionCommon;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace UrhoClientInterfaceDefinition
{
	/// <summary>
	/// The WasmImport module name matches the library name given to every DllImport below. The
	/// CppAutoBind IncludeCode holds C++ include lines and a using directive as one escaped string
	/// separated by CRLF. The class has no access modifier, so it is internal, and its extern
	/// members are private; outside code reaches the native state only through the public wrappers
	/// taking a NativePtr.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportCEAnimationState")]
	[CppAutoBind(IncludeCode = "#include <Urho3D/Scene/Node.h>\r\n#include <Game/CEAnimation/CEAnimationState.h>\r\nusing namespace Urho3D;")]
	class BELRAVELImportCEAnimationState
	{
		/// <summary>
		/// Each import is declared with no parameters and a void return, whatever the operation
		/// takes or yields. WasmImportLinkage makes the DllImport bind as a WebAssembly import of
		/// the named module and entry point. EntryPoint strings are not checked at compile time, so
		/// a typo only shows up when the import is linked.
		/// </summary>
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_AddTime_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_AddTime_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_AddWeight_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_AddWeight_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_Apply_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_Apply_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetAnimation_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetAnimation_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetBlendMode_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetBlendMode_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetBoneWeightByHash_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetBoneWeightByHash_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetBoneWeightByIndex_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetBoneWeightByIndex_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetBoneWeightByName_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetBoneWeightByName_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetCustomHandle_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetCustomHandle_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetHandle_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetHandle_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetKawaiiPhysicsAnimation_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetKawaiiPhysicsAnimation_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetLayer_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetLayer_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetLength_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetLength_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetModel_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetModel_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetNodeHandle_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetNodeHandle_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetPausedWhenSuppressed_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetPausedWhenSuppressed_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetStartBoneIndex_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetStartBoneIndex_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetStartBoneName_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetStartBoneName_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetTime_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetTime_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetTrackIndexByHash_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetTrackIndexByHash_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetTrackIndexByName_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetTrackIndexByName_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_GetWeight_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_GetWeight_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsEnabled_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsEnabled_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsInterpolated_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsInterpolated_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsLooped_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsLooped_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsLoopedThisFrame_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsLoopedThisFrame_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsSuppressed_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsSuppressed_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_IsSuppressible_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_IsSuppressible_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetBoneWeightByHash_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetBoneWeightByHash_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetBoneWeightByIndex_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetBoneWeightByIndex_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetBoneWeightByName_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetBoneWeightByName_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetCustomHandle_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetCustomHandle_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetInterpolate_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetInterpolate_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetKawaiiPhysicsAnimation_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetKawaiiPhysicsAnimation_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetLayer_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetLayer_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetLooped_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetLooped_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetMaxFrame_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetMaxFrame_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetPausedWhenSuppressed_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetPausedWhenSuppressed_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetStartBoneByIndex_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetStartBoneByIndex_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetStartBoneByName_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetStartBoneByName_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetSuppressedNow_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetSuppressedNow_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetSuppressible_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetSuppressible_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetTime_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetTime_Import();
		[DllImport("BELRAVELImportCEAnimationState", EntryPoint = "CEAnimationState_SetWeight_Import")]
		[WasmImportLinkage]
		extern static void CEAnimationState_SetWeight_Import();
		/// <summary>
		/// Sets the looping flag and shows the pattern every wrapper follows. It takes the
		/// singleton stack, remembers its top, pushes the arguments in declaration order, then
		/// hands the import and the remembered top to Call. Swapping the two pushes would change
		/// the layout the import finds above the remembered top.
		/// </summary>
		public static void CEAnimationState_SetLooped(NativePtr animationState, bool looped)
		{
			// One shared stack instance serves every wrapper, so nested or interleaved calls must
			// each restore the top they started from.
			var __stack__ = UnmanagedMemoryStack.Instance;
			// Snapshot of the top taken before anything is pushed; it marks where this call's
			// frame begins and is the value Call, Pop and the finally block all use.
			var __start_top__ = __stack__.Top;
			try {
				// The state pointer is pushed first, ahead of any operation argument; every
				// wrapper here keeps that order.
				__stack__.Push(ref animationState);
				__stack__.Push(ref looped);
				// The delegate is the parameterless import; the recorded top tells Call where this
				// call's pushed values start.
				__stack__.Call(CEAnimationState_SetLooped_Import, __start_top__);
			}
			finally {
				// Runs on both normal return and exception, discarding the pushed arguments and
				// any result so the next call starts from the same top. Without it, Top would move
				// up by one frame on every call.
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads the looping flag. Getters add one step after Call: a single Pop of the result,
		/// which is also given the recorded top.
		/// </summary>
		public static bool CEAnimationState_IsLooped(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsLooped_Import, __start_top__);
				// Starts at false, but Pop's out parameter overwrites it before it is returned.
				bool ____return_value____ = false;
				// The result is popped inside try, so the finally reset runs only after the value
				// has been read into the local.
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads the per-frame loop flag through its own import, using the same push, call and pop
		/// sequence as IsLooped.
		/// </summary>
		public static bool CEAnimationState_IsLoopedThisFrame(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsLoopedThisFrame_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Sets the interpolation flag; pushes the pointer and then the bool, and pops no result.
		/// </summary>
		public static void CEAnimationState_SetInterpolate(NativePtr animationState, bool interp)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref interp);
				__stack__.Call(CEAnimationState_SetInterpolate_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads the interpolation flag back through its own import; false is only the value before
		/// the pop.
		/// </summary>
		public static bool CEAnimationState_IsInterpolated(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsInterpolated_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes the new weight as a float after the pointer. The wrapper does no clamping, so any
		/// float, including a negative value or NaN, is pushed as given.
		/// </summary>
		public static void CEAnimationState_SetWeight(NativePtr animationState, float weight)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref weight);
				__stack__.Call(CEAnimationState_SetWeight_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns the float popped after the call; the local starts at 0 before Pop fills it.
		/// </summary>
		public static float CEAnimationState_GetWeight(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetWeight_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes a delta rather than an absolute weight; the wrapper itself does no arithmetic on
		/// it.
		/// </summary>
		public static void CEAnimationState_AddWeight(NativePtr animationState, float delta)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref delta);
				__stack__.Call(CEAnimationState_AddWeight_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes an absolute time value with no range check here, so a value beyond GetLength's
		/// result is passed as given.
		/// </summary>
		public static void CEAnimationState_SetTime(NativePtr animationState, float time)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref time);
				__stack__.Call(CEAnimationState_SetTime_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns the popped float time value; each call goes through the import again, and
		/// nothing is cached in managed code.
		/// </summary>
		public static float CEAnimationState_GetTime(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetTime_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Same shape as AddWeight but routed to the time import; zero or negative deltas are
		/// pushed as given.
		/// </summary>
		public static void CEAnimationState_AddTime(NativePtr animationState, float delta)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref delta);
				__stack__.Call(CEAnimationState_AddTime_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The layer is a byte, so only 0 through 255 can be expressed; a caller holding an int
		/// must narrow it before this call.
		/// </summary>
		public static void CEAnimationState_SetLayer(NativePtr animationState, byte layer)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref layer);
				__stack__.Call(CEAnimationState_SetLayer_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pops a byte, the same type that SetLayer pushes.
		/// </summary>
		public static byte CEAnimationState_GetLayer(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetLayer_Import, __start_top__);
				byte ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The result is popped directly as the AnimationBlendMode enum type; this wrapper does no
		/// conversion from an integer.
		/// </summary>
		public static AnimationBlendMode CEAnimationState_GetBlendMode(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetBlendMode_Import, __start_top__);
				// ABM_LERP is only the starting value of the local; the popped value replaces it.
				AnimationBlendMode ____return_value____ = AnimationBlendMode.ABM_LERP;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns the popped float length; nothing is cached, and every call goes through the
		/// import again.
		/// </summary>
		public static float CEAnimationState_GetLength(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetLength_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads the enabled flag; none of the wrappers in this class sets it.
		/// </summary>
		public static bool CEAnimationState_IsEnabled(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsEnabled_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The CppType annotation records that the returned NativePtr is an Animation* on the
		/// native side. The managed type carries no such distinction, so callers must not pass it
		/// where another pointer type is expected.
		/// </summary>
		[return: CppType("Animation*")]
		public static NativePtr CEAnimationState_GetAnimation(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetAnimation_Import, __start_top__);
				// default leaves the NativePtr zeroed until Pop fills it.
				NativePtr ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns a pointer annotated as CEAnimatedModel*, popped the same way as the Animation*
		/// getter.
		/// </summary>
		[return: CppType("CEAnimatedModel*")]
		public static NativePtr CEAnimationState_GetModel(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetModel_Import, __start_top__);
				NativePtr ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Marked CppManual, and returns a ulong instead of a NativePtr, so the value is a 64-bit
		/// number and not a pointer to pass back as one.
		/// </summary>
		[CppManual]
		public static ulong CEAnimationState_GetNodeHandle(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetNodeHandle_Import, __start_top__);
				ulong ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns another pointer annotated as Animation*, through an import separate from
		/// GetAnimation's.
		/// </summary>
		[return: CppType("Animation*")]
		public static NativePtr CEAnimationState_GetKawaiiPhysicsAnimation(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetKawaiiPhysicsAnimation_Import, __start_top__);
				NativePtr ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The parameter-level CppType marks the second pointer as Animation*; both pointers are
		/// pushed by ref, state first and then animation.
		/// </summary>
		public static void CEAnimationState_SetKawaiiPhysicsAnimation(NativePtr animationState, [CppType("Animation*")] NativePtr animation)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref animation);
				__stack__.Call(CEAnimationState_SetKawaiiPhysicsAnimation_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Marked CppManual; pushes the bone name after the pointer, then pops a bool result from
		/// the native call.
		/// </summary>
		[CppManual]
		public static bool CEAnimationState_SetStartBoneByName(NativePtr animationState, UTF8String boneName)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				// Unlike the fixed-size values, the string is passed without ref, through a
				// separate Push overload.
				__stack__.Push(boneName);
				__stack__.Call(CEAnimationState_SetStartBoneByName_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Index counterpart of SetStartBoneByName: pushes a uint index and pops a bool. No bounds
		/// check is done in managed code.
		/// </summary>
		[CppManual]
		public static bool CEAnimationState_SetStartBoneByIndex(NativePtr animationState, uint boneIndex)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref boneIndex);
				__stack__.Call(CEAnimationState_SetStartBoneByIndex_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns the uint popped from the stack; 0 is only the local's starting value and not a
		/// sentinel set here.
		/// </summary>
		[CppManual]
		public static uint CEAnimationState_GetStartBoneIndex(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetStartBoneIndex_Import, __start_top__);
				uint ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns a UTF8String popped from the stack; the local starts as default before Pop
		/// replaces it.
		/// </summary>
		[CppManual]
		public static UTF8String CEAnimationState_GetStartBoneName(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetStartBoneName_Import, __start_top__);
				UTF8String ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The three SetBoneWeight wrappers share one CppBind MethodName, with the key type
		/// choosing between name, hash and index. This one pushes four values in order: pointer,
		/// name string, weight and recursive flag.
		/// </summary>
		[CppBind(MethodName = "SetBoneWeight")]
		public static void CEAnimationState_SetBoneWeightByName(NativePtr animationState, UTF8String boneName, float weight, bool recursive)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				// The string key is pushed by value, then the weight and flag by ref; the import
				// sees them in this order.
				__stack__.Push(boneName);
				__stack__.Push(ref weight);
				__stack__.Push(ref recursive);
				__stack__.Call(CEAnimationState_SetBoneWeightByName_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Hash variant: the StringHash is pushed by ref in the key position; otherwise it matches
		/// the name form.
		/// </summary>
		[CppBind(MethodName = "SetBoneWeight")]
		public static void CEAnimationState_SetBoneWeightByHash(NativePtr animationState, StringHash boneNameHash, float weight, bool recursive)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref boneNameHash);
				__stack__.Push(ref weight);
				__stack__.Push(ref recursive);
				__stack__.Call(CEAnimationState_SetBoneWeightByHash_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The index variant's key is a uint called trackIndex, while the other two take a bone
		/// name or its hash. The weight and recursive flag follow in the same positions.
		/// </summary>
		[CppBind(MethodName = "SetBoneWeight")]
		public static void CEAnimationState_SetBoneWeightByIndex(NativePtr animationState, uint trackIndex, float weight, bool recursive)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref trackIndex);
				__stack__.Push(ref weight);
				__stack__.Push(ref recursive);
				__stack__.Call(CEAnimationState_SetBoneWeightByIndex_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The GetBoneWeight wrappers mirror the setters' key types: they push only the pointer and
		/// the key, then pop a float.
		/// </summary>
		[CppBind(MethodName = "GetBoneWeight")]
		public static float CEAnimationState_GetBoneWeightByName(NativePtr animationState, UTF8String boneName)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(boneName);
				__stack__.Call(CEAnimationState_GetBoneWeightByName_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The hash key is pushed by ref, then one float is popped.
		/// </summary>
		[CppBind(MethodName = "GetBoneWeight")]
		public static float CEAnimationState_GetBoneWeightByHash(NativePtr animationState, StringHash boneNameHash)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref boneNameHash);
				__stack__.Call(CEAnimationState_GetBoneWeightByHash_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Track-index key; nothing checks that the index is valid before it is pushed.
		/// </summary>
		[CppBind(MethodName = "GetBoneWeight")]
		public static float CEAnimationState_GetBoneWeightByIndex(NativePtr animationState, uint trackIndex)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref trackIndex);
				__stack__.Call(CEAnimationState_GetBoneWeightByIndex_Import, __start_top__);
				float ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Looks up a uint track index from a bone name through the GetTrackIndex binding. Its
		/// result has the type the index-based bone-weight wrappers take.
		/// </summary>
		[CppBind(MethodName = "GetTrackIndex")]
		public static uint CEAnimationState_GetTrackIndexByName(NativePtr animationState, UTF8String boneName)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(boneName);
				__stack__.Call(CEAnimationState_GetTrackIndexByName_Import, __start_top__);
				uint ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Hash form of the track lookup; it pops a uint in the same way.
		/// </summary>
		[CppBind(MethodName = "GetTrackIndex")]
		public static uint CEAnimationState_GetTrackIndexByHash(NativePtr animationState, StringHash boneNameHash)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref boneNameHash);
				__stack__.Call(CEAnimationState_GetTrackIndexByHash_Import, __start_top__);
				uint ____return_value____ = 0;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes only the pointer and pops nothing, so the managed side gets no result from this
		/// call.
		/// </summary>
		public static void CEAnimationState_Apply(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_Apply_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes a StringHash by ref after the pointer and pops nothing.
		/// </summary>
		public static void CEAnimationState_SetCustomHandle(NativePtr animationState, StringHash customHandle)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref customHandle);
				__stack__.Call(CEAnimationState_SetCustomHandle_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Returns the StringHash popped back; it is read through its own import, separate from
		/// GetHandle's.
		/// </summary>
		public static StringHash CEAnimationState_GetCustomHandle(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetCustomHandle_Import, __start_top__);
				StringHash ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads a StringHash through the GetHandle import; the local starts as default before Pop
		/// fills it.
		/// </summary>
		public static StringHash CEAnimationState_GetHandle(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetHandle_Import, __start_top__);
				StringHash ____return_value____ = default;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pops the suppression flag as a bool.
		/// </summary>
		public static bool CEAnimationState_IsSuppressed(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsSuppressed_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes the bool after the pointer. Like every setter here it returns nothing, so the
		/// caller cannot tell from this call whether the change took effect.
		/// </summary>
		public static void CEAnimationState_SetSuppressedNow(NativePtr animationState, bool suppressed)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref suppressed);
				__stack__.Call(CEAnimationState_SetSuppressedNow_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Reads the suppressible flag with the usual single bool pop.
		/// </summary>
		public static bool CEAnimationState_IsSuppressible(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_IsSuppressible_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes the suppressible flag; the only wrapper in this class that calls the
		/// SetSuppressible import.
		/// </summary>
		public static void CEAnimationState_SetSuppressible(NativePtr animationState, bool suppressible)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref suppressible);
				__stack__.Call(CEAnimationState_SetSuppressible_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Has the Get prefix but returns a bool, popped the same way as the Is getters.
		/// </summary>
		public static bool CEAnimationState_GetPausedWhenSuppressed(NativePtr animationState)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Call(CEAnimationState_GetPausedWhenSuppressed_Import, __start_top__);
				bool ____return_value____ = false;
				__stack__.Pop(out ____return_value____, __start_top__);
				return ____return_value____;
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// Pushes paused as a bool after the pointer; GetPausedWhenSuppressed reads through its own
		/// import.
		/// </summary>
		public static void CEAnimationState_SetPausedWhenSuppressed(NativePtr animationState, bool paused)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref paused);
				__stack__.Call(CEAnimationState_SetPausedWhenSuppressed_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
		/// <summary>
		/// The frame limit is pushed as a uint, so negative values cannot be expressed. Like every
		/// other wrapper, it restores Top in its finally block.
		/// </summary>
		public static void CEAnimationState_SetMaxFrame(NativePtr animationState, uint frame)
		{
			var __stack__ = UnmanagedMemoryStack.Instance;
			var __start_top__ = __stack__.Top;
			try {
				__stack__.Push(ref animationState);
				__stack__.Push(ref frame);
				__stack__.Call(CEAnimationState_SetMaxFrame_Import, __start_top__);
			}
			finally {
				__stack__.Top = __start_top__;
			}
		}
	}
}
