/*
 * Exposes a native RibbonTrail object's settings and its Commit call to managed code through a set
 * of parameterless imports that exchange every argument and result over the shared
 * UnmanagedMemoryStack singleton. Each public wrapper saves the stack's current top, pushes the
 * trail pointer and then any value, and invokes its import with that saved top. Getters then pop
 * the returned value using the same saved top. A finally block puts the top back, so the stack is
 * at the height it had on entry when the wrapper returns or throws. The pointer is pushed first,
 * then the value, in every wrapper.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// The WasmImport module name, the DllImport library names and the CppAutoBind include text all use
/// the same module, and the include text brings in the Urho3D RibbonTrail header with the Urho3D
/// namespace.
/// </summary>
[WasmImport(Module = "BELRAVELImportRibbonTrail")]
[CppAutoBind(IncludeCode = """
#include <Urho3D/Graphics/RibbonTrail.h>
using namespace Urho3D;
""")]
internal class BELRAVELImportRibbonTrail {

    /// <summary>
    /// Every import is declared void and parameterless, so no data moves through the native
    /// signature and all inputs and outputs go through the memory stack. WasmImportLinkage has the
    /// DllImport bound as a WebAssembly import named by this entry point.
    /// </summary>
    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_Commit_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_Commit_Import();

    /// <summary>
    /// Pushes only the trail pointer and reads nothing back, because the import returns no value.
    /// </summary>
    public static void RibbonTrail_Commit(NativePtr ribbonTrail) {
        // Every wrapper uses this one shared instance, so pushes and pops from different wrappers
        // all act on the same memory.
        var stack = UnmanagedMemoryStack.Instance;
        // The height is taken before anything is pushed, so it marks where this call's arguments
        // start and where the stack must return to.
        var top = stack.Top;
        try {
            // The trail pointer goes first. The native side reads the pushed values in the order
            // they were pushed.
            stack.Push<NativePtr>(ref ribbonTrail);
            // The saved top is passed with the import so the call can find the arguments pushed
            // above it.
            stack.Call(RibbonTrail_Commit_Import, top);
        }
        finally {
            // Restoring the height in finally discards the pushed arguments and any result even if
            // Call or Pop throws. Without it, every call would leave its frame behind and the
            // stack would keep growing.
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetAnimationLodBias_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetAnimationLodBias_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetBaseVelocity_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetBaseVelocity_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetEndColor_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetEndColor_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetEndScale_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetEndScale_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetLifetime_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetLifetime_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetMaterial_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetMaterial_Import();

    /// <summary>
    /// CppType records that the returned NativePtr is a C++ Material pointer. On the managed side
    /// it stays an untyped NativePtr.
    /// </summary>
    [return: CppType("Material*")]
    public static NativePtr RibbonTrail_GetMaterial(NativePtr ribbonTrail) {
        // Same frame pattern as the other wrappers: save top, push, call, pop, restore.
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            // Only the trail pointer is pushed. The material pointer comes back as the result
            // rather than as an argument.
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetMaterial_Import, top);
            // No initializer is needed here, because Pop assigns the value through its out
            // parameter before it is read.
            NativePtr __result;
            // The result is read after Call returns and before finally resets the top, so the
            // value the import left on the stack is still there. Pop is given the same saved top
            // that Call received.
            stack.Pop<NativePtr>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetStartColor_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetStartColor_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetStartScale_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetStartScale_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetTailColumn_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetTailColumn_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetTrailType_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetTrailType_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetUpdateInvisible_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetUpdateInvisible_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetVertexDistance_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetVertexDistance_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_GetWidth_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_GetWidth_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_IsEmitting_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_IsEmitting_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_IsSorted_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_IsSorted_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetAnimationLodBias_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetAnimationLodBias_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetBaseVelocity_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetBaseVelocity_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetEmitting_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetEmitting_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetEndColor_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetEndColor_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetEndScale_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetEndScale_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetLifetime_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetLifetime_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetMaterial_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetMaterial_Import();

    /// <summary>
    /// The material parameter carries the same CppType tag as the getter's return value, so both
    /// ends of the pair describe a Material pointer.
    /// </summary>
    public static void RibbonTrail_SetMaterial(NativePtr ribbonTrail, [CppType("Material*")] NativePtr material) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            // The push order, trail then material, is the argument layout the import reads.
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<NativePtr>(ref material);
            // Nothing is popped afterwards, so the finally block alone clears both pushed
            // pointers.
            stack.Call(RibbonTrail_SetMaterial_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetSorted_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetSorted_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetStartColor_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetStartColor_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetStartScale_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetStartScale_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetTailColumn_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetTailColumn_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetTrailType_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetTrailType_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetUpdateInvisible_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetUpdateInvisible_Import();

    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetVertexDistance_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetVertexDistance_Import();

    /// <summary>
    /// The float goes onto the stack directly after the pointer. If the pushes are reordered, the
    /// native side reads the pointer as the length.
    /// </summary>
    public static void RibbonTrail_SetVertexDistance(NativePtr ribbonTrail, float length) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref length);
            // After this call the finally block drops the two pushed values, the pointer and the
            // float.
            stack.Call(RibbonTrail_SetVertexDistance_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Reads a float from the same frame that held the pushed pointer, using the top saved on
    /// entry.
    /// </summary>
    public static float RibbonTrail_GetVertexDistance(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetVertexDistance_Import, top);
            // The default initializer here and in the other scalar getters is overwritten by Pop's
            // out assignment. It only matters if Pop returns without writing.
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// This import is declared next to its two wrappers instead of in the block of declarations
    /// above. That placement does not affect binding.
    /// </summary>
    [DllImport("BELRAVELImportRibbonTrail", EntryPoint = "RibbonTrail_SetWidth_Import")]
    [WasmImportLinkage]
    private static extern void RibbonTrail_SetWidth_Import();

    /// <summary>
    /// Same two-push layout as SetVertexDistance: pointer, then the float width.
    /// </summary>
    public static void RibbonTrail_SetWidth(NativePtr ribbonTrail, float width) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref width);
            stack.Call(RibbonTrail_SetWidth_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Returns whatever float the import left for Pop at the saved top. No conversion or checking
    /// is done on the managed side.
    /// </summary>
    public static float RibbonTrail_GetWidth(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetWidth_Import, top);
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Color is pushed as one struct after the pointer, so its managed layout must match what the
    /// import expects to read.
    /// </summary>
    public static void RibbonTrail_SetStartColor(NativePtr ribbonTrail, Color color) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<Color>(ref color);
            stack.Call(RibbonTrail_SetStartColor_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pops a whole Color struct. Because Color is not default-initialized here, the out assignment
    /// from Pop is what definitely assigns it.
    /// </summary>
    public static Color RibbonTrail_GetStartColor(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetStartColor_Import, top);
            Color __result;
            stack.Pop<Color>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same as the start-colour setter, but it targets the end-colour import. Pairing a setter with
    /// the wrong import would swap the two colours silently.
    /// </summary>
    public static void RibbonTrail_SetEndColor(NativePtr ribbonTrail, Color color) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<Color>(ref color);
            stack.Call(RibbonTrail_SetEndColor_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Mirrors the start-colour getter: push the pointer, call the end-colour import, pop a Color
    /// at the saved top.
    /// </summary>
    public static Color RibbonTrail_GetEndColor(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetEndColor_Import, top);
            Color __result;
            stack.Pop<Color>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The scale travels as a raw float with no range check here, so a value such as 0 or a
    /// negative number reaches the native side unchanged.
    /// </summary>
    public static void RibbonTrail_SetStartScale(NativePtr ribbonTrail, float scale) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref scale);
            stack.Call(RibbonTrail_SetStartScale_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Reads back the start scale as a float popped at the saved top.
    /// </summary>
    public static float RibbonTrail_GetStartScale(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetStartScale_Import, top);
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same layout as SetStartScale; only the import differs.
    /// </summary>
    public static void RibbonTrail_SetEndScale(NativePtr ribbonTrail, float scale) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref scale);
            stack.Call(RibbonTrail_SetEndScale_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The end-scale counterpart of GetStartScale, with the same frame handling.
    /// </summary>
    public static float RibbonTrail_GetEndScale(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetEndScale_Import, top);
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The TrailType enum is pushed as its own type, so the stack carries the enum's underlying
    /// value.
    /// </summary>
    public static void RibbonTrail_SetTrailType(NativePtr ribbonTrail, TrailType type) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            // The enum's underlying size decides how many bytes sit after the pointer.
            stack.Push<TrailType>(ref type);
            stack.Call(RibbonTrail_SetTrailType_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The popped value is cast to TrailType without validation, so a value with no named member
    /// comes back as is.
    /// </summary>
    public static TrailType RibbonTrail_GetTrailType(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetTrailType_Import, top);
            TrailType __result = default;
            stack.Pop<TrailType>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Vector3 is pushed as one struct after the pointer, like Color in the colour setters.
    /// </summary>
    public static void RibbonTrail_SetBaseVelocity(NativePtr ribbonTrail, Vector3 velocity) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<Vector3>(ref velocity);
            stack.Call(RibbonTrail_SetBaseVelocity_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pops a Vector3 at the saved top. Like the Color getters, it relies on Pop's out assignment
    /// instead of an initializer.
    /// </summary>
    public static Vector3 RibbonTrail_GetBaseVelocity(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetBaseVelocity_Import, top);
            Vector3 __result;
            stack.Pop<Vector3>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// bool is pushed with its own type, so the size of the managed bool on the stack must match
    /// what the import reads.
    /// </summary>
    public static void RibbonTrail_SetSorted(NativePtr ribbonTrail, bool enable) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<bool>(ref enable);
            stack.Call(RibbonTrail_SetSorted_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pops a bool at the saved top. The default of false is replaced by whatever the import wrote.
    /// </summary>
    public static bool RibbonTrail_IsSorted(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_IsSorted_Import, top);
            bool __result = default;
            stack.Pop<bool>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The time parameter is passed through unchecked, so zero or negative lifetimes reach the
    /// native side as given.
    /// </summary>
    public static void RibbonTrail_SetLifetime(NativePtr ribbonTrail, float time) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref time);
            stack.Call(RibbonTrail_SetLifetime_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Reads the lifetime as a float popped after the call and before the top is restored.
    /// </summary>
    public static float RibbonTrail_GetLifetime(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetLifetime_Import, top);
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pushes the pointer and then the bool flag. The call's effect is entirely on the native side;
    /// nothing is returned.
    /// </summary>
    public static void RibbonTrail_SetEmitting(NativePtr ribbonTrail, bool emitting) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<bool>(ref emitting);
            stack.Call(RibbonTrail_SetEmitting_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The emitting flag is read back the same way as the sorted flag, through a bool pop at the
    /// saved top.
    /// </summary>
    public static bool RibbonTrail_IsEmitting(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_IsEmitting_Import, top);
            bool __result = default;
            stack.Pop<bool>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Another pointer-plus-bool frame, identical in shape to SetSorted and SetEmitting.
    /// </summary>
    public static void RibbonTrail_SetUpdateInvisible(NativePtr ribbonTrail, bool enable) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<bool>(ref enable);
            stack.Call(RibbonTrail_SetUpdateInvisible_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The only getter for a bool setting whose name starts with Get rather than Is. The stack
    /// handling is the same as IsSorted.
    /// </summary>
    public static bool RibbonTrail_GetUpdateInvisible(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetUpdateInvisible_Import, top);
            bool __result = default;
            stack.Pop<bool>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The count is pushed as a uint, so a negative value cannot be passed from here, and 0 is
    /// forwarded unchanged.
    /// </summary>
    public static void RibbonTrail_SetTailColumn(NativePtr ribbonTrail, uint columns) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            // uint takes four bytes after the pointer. Changing the parameter type would change
            // what the import reads.
            stack.Push<uint>(ref columns);
            stack.Call(RibbonTrail_SetTailColumn_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pops a uint at the saved top, mirroring the setter's type.
    /// </summary>
    public static uint RibbonTrail_GetTailColumn(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetTailColumn_Import, top);
            uint __result = default;
            stack.Pop<uint>(out __result, top);
            return __result;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same pointer-then-float frame as the other float setters.
    /// </summary>
    public static void RibbonTrail_SetAnimationLodBias(NativePtr ribbonTrail, float bias) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Push<float>(ref bias);
            stack.Call(RibbonTrail_SetAnimationLodBias_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Last getter in the class. Like every wrapper, it leaves the stack at the height it had on
    /// entry.
    /// </summary>
    public static float RibbonTrail_GetAnimationLodBias(NativePtr ribbonTrail) {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try {
            stack.Push<NativePtr>(ref ribbonTrail);
            stack.Call(RibbonTrail_GetAnimationLodBias_Import, top);
            float __result = default;
            stack.Pop<float>(out __result, top);
            return __result;
        }
        finally {
            // Resetting here after the return value has already been copied into __result is safe,
            // because the returned float no longer depends on stack memory.
            stack.Top = top;
        }
    }
}
