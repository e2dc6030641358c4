/*
 * Gives managed code access to properties of a native scene zone, such as ambient and fog colours,
 * fog settings, priority, environment, bloom and vignette values, and a point-inside test.
 * Arguments and results travel through one shared unmanaged memory stack, not through method
 * parameters. Each public wrapper saves the stack's current Top, pushes the zone handle and then
 * any input value, and calls a parameterless void extern import, passing the saved top. A getter
 * then pops a typed result, and a finally block puts Top back. Since no import declares
 * parameters, the stack is the only channel to the native side, so push order and popped types
 * must match each entry point. All wrappers share UnmanagedMemoryStack.Instance, and each restores
 * Top on return or exception, so calls can follow one another without leaving data behind.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The two attributes from the CodeGenerator namespace carry the binding details. WasmImport
    /// names the module "BELRAVELImportZone", the same library name every DllImport below uses.
    /// CppAutoBind carries C++ include code that brings in the Urho3D Zone header, the native type
    /// these handles refer to. The class is internal and holds only static wrapper and extern
    /// pairs, with no fields of its own.
    /// </summary>
    [CodeGenerator.WasmImport(Module = "BELRAVELImportZone")]
    [CodeGenerator.CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Zone.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportZone
    {
        /// <summary>
        /// Reads the zone's ambient colour. The only input is the zone handle. The Color result is
        /// popped inside the try, so the copy into retVal finishes before the finally block resets
        /// Top and gives that stack space back.
        /// </summary>
        public static Color Zone_GetAmbientColor(NativePtr zone)
        {
            // Fetch the shared stack once; the pushes, the call and the pop below must all act on
            // this same instance for the frame to line up.
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            // The saved Top marks where this call's frame begins. It is passed to Call and Pop and
            // restored in finally. Example: if Top is T on entry, pushing the handle moves it past
            // T, and the finally sets it back to exactly T whether the call returns or throws.
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                // The handle is pushed first because the import has no C# parameters and can find
                // its zone only on the stack.
                _belravel_stack.Push(ref zone);
                // Call receives the import delegate and the frame start. Control passes to the
                // native Zone_GetAmbientColor_Import, which reads the handle from the stack.
                _belravel_stack.Call(Zone_GetAmbientColor_Import, _belravel_old_top);
                // The out type chosen here decides how the result is read. Changing Color without
                // a matching change on the native side would misread the frame.
                _belravel_stack.Pop(out Color retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                // Restoring in finally keeps the stack balanced even if Call or Pop throws.
                // Without it, a failed call would leave the handle on the stack and shift the
                // frame start of the next wrapper that runs.
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        /// <summary>
        /// Extern entry point resolved in the "BELRAVELImportZone" library. WasmImportLinkage, from
        /// System.Runtime.InteropServices, has the runtime link this P/Invoke as a WebAssembly
        /// import when the program is built for WebAssembly. The signature is void with no
        /// parameters because all data moves through the shared stack.
        /// </summary>
        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetAmbientColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetAmbientColor_Import();

        /// <summary>
        /// Writes the zone's ambient colour. Zone is pushed, then color, and there is no Pop
        /// because nothing comes back. Resetting Top in finally discards both pushed values once
        /// the import has run.
        /// </summary>
        public static void Zone_SetAmbientColor(NativePtr zone, Color color)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                // The colour follows the handle. Keep this order: swapping the two pushes would
                // hand the import a colour where it expects the handle.
                _belravel_stack.Push(ref color);
                // After this call the frame holds only the two inputs, so the finally block alone
                // is enough to clean up.
                _belravel_stack.Call(Zone_SetAmbientColor_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetAmbientColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetAmbientColor_Import();

        /// <summary>
        /// Reads the ambient start colour with the same handle-in, Color-out frame as
        /// Zone_GetAmbientColor; only the entry point differs.
        /// </summary>
        public static Color Zone_GetAmbientStartColor(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetAmbientStartColor_Import, _belravel_old_top);
                // Popped relative to the saved top, like every result here, so the read does not
                // depend on how far the pushes moved Top.
                _belravel_stack.Pop(out Color retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetAmbientStartColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetAmbientStartColor_Import();

        /// <summary>
        /// Reads the ambient end colour. The frame layout matches the start-colour getter: one
        /// handle in, one Color out.
        /// </summary>
        public static Color Zone_GetAmbientEndColor(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetAmbientEndColor_Import, _belravel_old_top);
                // The result is copied into a local before return, so the caller never holds a
                // reference into stack memory that the finally block then releases.
                _belravel_stack.Pop(out Color retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetAmbientEndColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetAmbientEndColor_Import();

        /// <summary>
        /// Reads the zone's inverse world transform as a Matrix3x4. The wrapper inverts nothing
        /// itself; it pops the whole matrix the import leaves on the stack as one value.
        /// </summary>
        public static Matrix3x4 Zone_GetInverseWorldTransform(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetInverseWorldTransform_Import, _belravel_old_top);
                // A Matrix3x4 is larger than the scalar results popped elsewhere in this class.
                // Because Pop takes the saved top, the larger result still lines up with the frame
                // start.
                _belravel_stack.Pop(out Matrix3x4 retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetInverseWorldTransform_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetInverseWorldTransform_Import();

        /// <summary>
        /// Reads the vertex ambient colour, another Color getter. Only the import it calls
        /// separates it from the other colour getters.
        /// </summary>
        public static Color Zone_GetVertexAmbientColor(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetVertexAmbientColor_Import, _belravel_old_top);
                _belravel_stack.Pop(out Color retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetVertexAmbientColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetVertexAmbientColor_Import();

        /// <summary>
        /// Writes the vertex ambient colour. The frame is the handle followed by the Color, with no
        /// result, mirroring Zone_SetAmbientColor.
        /// </summary>
        public static void Zone_SetVertexAmbientColor(NativePtr zone, Color color)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref color);
                // The import consumes both pushed values. The managed side gets nothing back, so
                // any failure shows up only as an exception from Call.
                _belravel_stack.Call(Zone_SetVertexAmbientColor_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetVertexAmbientColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetVertexAmbientColor_Import();

        /// <summary>
        /// Reads the fog colour as a Color popped after the call, with the same frame shape as the
        /// other colour getters.
        /// </summary>
        public static Color Zone_GetFogColor(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetFogColor_Import, _belravel_old_top);
                _belravel_stack.Pop(out Color retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetFogColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetFogColor_Import();

        /// <summary>
        /// Writes the fog colour. The handle comes before the colour, the order every setter in
        /// this class uses.
        /// </summary>
        public static void Zone_SetFogColor(NativePtr zone, Color color)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref color);
                _belravel_stack.Call(Zone_SetFogColor_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetFogColor_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetFogColor_Import();

        /// <summary>
        /// Reads the depth fog density as a float. Scalar getters use the same frame as the colour
        /// getters; only the popped type changes.
        /// </summary>
        public static float Zone_GetDepthFogDensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetDepthFogDensity_Import, _belravel_old_top);
                // Pop with float reads a single-precision value, so the native side must leave a
                // value of that type for this read to be meaningful.
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetDepthFogDensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetDepthFogDensity_Import();

        /// <summary>
        /// Writes the depth fog density. The float is pushed as given, and no range check happens
        /// in this wrapper, so any limits are up to the native side.
        /// </summary>
        public static void Zone_SetDepthFogDensity(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetDepthFogDensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetDepthFogDensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetDepthFogDensity_Import();

        /// <summary>
        /// Reads the depth fog start distance as a float popped from the frame.
        /// </summary>
        public static float Zone_GetDepthFogStart(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetDepthFogStart_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetDepthFogStart_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetDepthFogStart_Import();

        /// <summary>
        /// Writes the depth fog start distance. Nothing here compares it with the end distance;
        /// each value goes to the import separately.
        /// </summary>
        public static void Zone_SetDepthFogStart(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetDepthFogStart_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetDepthFogStart_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetDepthFogStart_Import();

        /// <summary>
        /// Reads the depth fog end distance, a float result with the same frame as the
        /// start-distance getter.
        /// </summary>
        public static float Zone_GetDepthFogEnd(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetDepthFogEnd_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetDepthFogEnd_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetDepthFogEnd_Import();

        /// <summary>
        /// Writes the depth fog end distance. Setting start and end takes two separate calls, each
        /// with its own frame and its own Top restore.
        /// </summary>
        public static void Zone_SetDepthFogEnd(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetDepthFogEnd_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetDepthFogEnd_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetDepthFogEnd_Import();

        /// <summary>
        /// Reads whether depth fog is enabled. The flag comes back as a bool popped from the stack.
        /// </summary>
        public static bool Zone_GetDepthFogEnable(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetDepthFogEnable_Import, _belravel_old_top);
                // Pop with bool must read exactly what the native side wrote. A mismatch in how a
                // bool is laid out would give a wrong flag, not an exception.
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetDepthFogEnable_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetDepthFogEnable_Import();

        /// <summary>
        /// Turns depth fog on or off. The bool is pushed after the handle.
        /// </summary>
        public static void Zone_SetDepthFogEnable(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                // The flag is pushed as a managed bool, so its layout on the stack is whatever
                // Push uses for that type.
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetDepthFogEnable_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetDepthFogEnable_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetDepthFogEnable_Import();

        /// <summary>
        /// Reads the height fog density as a float result.
        /// </summary>
        public static float Zone_GetHeightFogDensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetHeightFogDensity_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetHeightFogDensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetHeightFogDensity_Import();

        /// <summary>
        /// Writes the height fog density. It uses the same frame as the depth-density setter but a
        /// different import, so the two settings are held apart on the native side.
        /// </summary>
        public static void Zone_SetHeightFogDensity(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetHeightFogDensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetHeightFogDensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetHeightFogDensity_Import();

        /// <summary>
        /// Reads the height fog height value as a float.
        /// </summary>
        public static float Zone_GetHeightFogHeight(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetHeightFogHeight_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetHeightFogHeight_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetHeightFogHeight_Import();

        /// <summary>
        /// Writes the height fog height value. The float passes through unchanged; the wrapper does
        /// no conversion.
        /// </summary>
        public static void Zone_SetHeightFogHeight(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetHeightFogHeight_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetHeightFogHeight_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetHeightFogHeight_Import();

        /// <summary>
        /// Reads the height fog falloff as a float popped from the frame.
        /// </summary>
        public static float Zone_GetHeightFogFalloff(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetHeightFogFalloff_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetHeightFogFalloff_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetHeightFogFalloff_Import();

        /// <summary>
        /// Writes the height fog falloff value, pushed after the handle, with no result.
        /// </summary>
        public static void Zone_SetHeightFogFalloff(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetHeightFogFalloff_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetHeightFogFalloff_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetHeightFogFalloff_Import();

        /// <summary>
        /// Reads whether height fog is enabled. It has a bool result like the depth-fog flag
        /// getter.
        /// </summary>
        public static bool Zone_GetHeightFogEnable(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetHeightFogEnable_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetHeightFogEnable_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetHeightFogEnable_Import();

        /// <summary>
        /// Turns height fog on or off. Its frame matches Zone_SetDepthFogEnable, and only the entry
        /// point differs.
        /// </summary>
        public static void Zone_SetHeightFogEnable(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetHeightFogEnable_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetHeightFogEnable_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetHeightFogEnable_Import();

        /// <summary>
        /// Reads the zone priority as an int, the only int result in this class.
        /// </summary>
        public static int Zone_GetPriority(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetPriority_Import, _belravel_old_top);
                // The int is popped from the saved frame start, the same rule that Color, float
                // and bool results follow here.
                _belravel_stack.Pop(out int retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetPriority_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetPriority_Import();

        /// <summary>
        /// Writes the zone priority. The int is pushed as given, so negative or very large values
        /// reach the import unchanged.
        /// </summary>
        public static void Zone_SetPriority(NativePtr zone, int priority)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref priority);
                _belravel_stack.Call(Zone_SetPriority_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetPriority_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetPriority_Import();

        /// <summary>
        /// Reads the override flag as a bool result.
        /// </summary>
        public static bool Zone_GetOverride(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetOverride_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetOverride_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetOverride_Import();

        /// <summary>
        /// Sets the override flag. The flag is pushed as a managed bool after the handle.
        /// </summary>
        public static void Zone_SetOverride(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetOverride_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetOverride_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetOverride_Import();

        /// <summary>
        /// Reads whether ambient gradient is enabled. Despite the name, the result is a bool, not a
        /// colour.
        /// </summary>
        public static bool Zone_GetAmbientGradient(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetAmbientGradient_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetAmbientGradient_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetAmbientGradient_Import();

        /// <summary>
        /// Turns ambient gradient on or off. This wrapper sends only the flag; the start and end
        /// colours shown above are read through their own getters.
        /// </summary>
        public static void Zone_SetAmbientGradient(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetAmbientGradient_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetAmbientGradient_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetAmbientGradient_Import();

        /// <summary>
        /// Reads the flag for using global roughness as a bool.
        /// </summary>
        public static bool Zone_GetUseGlobalRoughness(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetUseGlobalRoughness_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetUseGlobalRoughness_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetUseGlobalRoughness_Import();

        /// <summary>
        /// Sets the global-roughness flag. The roughness value itself goes through
        /// Zone_SetGlobalRoughness, a separate call with its own frame.
        /// </summary>
        public static void Zone_SetUseGlobalRoughness(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetUseGlobalRoughness_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetUseGlobalRoughness_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetUseGlobalRoughness_Import();

        /// <summary>
        /// Reads the environment texture diffuse intensity as a float.
        /// </summary>
        public static float Zone_GetEnvTextureDiffIntensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetEnvTextureDiffIntensity_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetEnvTextureDiffIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetEnvTextureDiffIntensity_Import();

        /// <summary>
        /// Writes the environment texture diffuse intensity. The float is pushed after the handle
        /// and no result is read.
        /// </summary>
        public static void Zone_SetEnvTextureDiffIntensity(NativePtr zone, float intensity)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref intensity);
                _belravel_stack.Call(Zone_SetEnvTextureDiffIntensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetEnvTextureDiffIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetEnvTextureDiffIntensity_Import();

        /// <summary>
        /// Reads the environment texture specular intensity, a float getter paired in shape with
        /// the diffuse one.
        /// </summary>
        public static float Zone_GetEnvTextureSpecIntensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetEnvTextureSpecIntensity_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetEnvTextureSpecIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetEnvTextureSpecIntensity_Import();

        /// <summary>
        /// Writes the environment texture specular intensity. Diffuse and specular values go
        /// through separate imports.
        /// </summary>
        public static void Zone_SetEnvTextureSpecIntensity(NativePtr zone, float intensity)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref intensity);
                _belravel_stack.Call(Zone_SetEnvTextureSpecIntensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetEnvTextureSpecIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetEnvTextureSpecIntensity_Import();

        /// <summary>
        /// Reads the environment cube angle as a float. The wrapper applies no unit conversion, so
        /// the value is whatever the import leaves.
        /// </summary>
        public static float Zone_GetEnvCubeAngle(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetEnvCubeAngle_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetEnvCubeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetEnvCubeAngle_Import();

        /// <summary>
        /// Writes the environment cube angle, pushed as a float after the handle.
        /// </summary>
        public static void Zone_SetEnvCubeAngle(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetEnvCubeAngle_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetEnvCubeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetEnvCubeAngle_Import();

        /// <summary>
        /// Reads a float through the Zone_GetEnvFollowAngle_Import entry point, with the same frame
        /// as the other float getters.
        /// </summary>
        public static float Zone_GetEnvFollowAngle(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetEnvFollowAngle_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetEnvFollowAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetEnvFollowAngle_Import();

        /// <summary>
        /// Pushes a float through the Zone_SetEnvCubeFollowAngle_Import entry point. The name used
        /// here is what binds it to the native function.
        /// </summary>
        public static void Zone_SetEnvCubeFollowAngle(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetEnvCubeFollowAngle_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetEnvCubeFollowAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetEnvCubeFollowAngle_Import();

        /// <summary>
        /// Reads the global roughness value as a float.
        /// </summary>
        public static float Zone_GetGlobalRoughness(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetGlobalRoughness_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetGlobalRoughness_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetGlobalRoughness_Import();

        /// <summary>
        /// Writes the global roughness value as a float. Whether it affects rendering is set by the
        /// separate use-global-roughness flag.
        /// </summary>
        public static void Zone_SetGlobalRoughness(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetGlobalRoughness_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetGlobalRoughness_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetGlobalRoughness_Import();

        /// <summary>
        /// Reads the UseRoleSH flag as a bool result.
        /// </summary>
        public static bool Zone_GetUseRoleSH(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetUseRoleSH_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetUseRoleSH_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetUseRoleSH_Import();

        /// <summary>
        /// Sets the UseRoleSH flag, pushed as a bool after the handle.
        /// </summary>
        public static void Zone_SetUseRoleSH(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetUseRoleSH_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetUseRoleSH_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetUseRoleSH_Import();

        /// <summary>
        /// Reads the RoleSH intensity as a float.
        /// </summary>
        public static float Zone_GetRoleSHIntensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetRoleSHIntensity_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetRoleSHIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetRoleSHIntensity_Import();

        /// <summary>
        /// Writes the RoleSH intensity as a float with no result.
        /// </summary>
        public static void Zone_SetRoleSHIntensity(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetRoleSHIntensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetRoleSHIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetRoleSHIntensity_Import();

        /// <summary>
        /// Reads the RoleSH angle as a float popped from the frame.
        /// </summary>
        public static float Zone_GetRoleSHAngle(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetRoleSHAngle_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetRoleSHAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetRoleSHAngle_Import();

        /// <summary>
        /// Writes the RoleSH angle, passed to the import without any conversion.
        /// </summary>
        public static void Zone_SetRoleSHAngle(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetRoleSHAngle_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetRoleSHAngle_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetRoleSHAngle_Import();

        /// <summary>
        /// Reads the bloom threshold as a float.
        /// </summary>
        public static float Zone_GetBloomThreshold(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetBloomThreshold_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetBloomThreshold_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetBloomThreshold_Import();

        /// <summary>
        /// Writes the bloom threshold. The value is forwarded as given, with no clamping in this
        /// wrapper.
        /// </summary>
        public static void Zone_SetBloomThreshold(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetBloomThreshold_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetBloomThreshold_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetBloomThreshold_Import();

        /// <summary>
        /// Reads the bloom weight as a float.
        /// </summary>
        public static float Zone_GetBloomWeight(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetBloomWeight_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetBloomWeight_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetBloomWeight_Import();

        /// <summary>
        /// Writes the bloom weight as a float pushed after the handle.
        /// </summary>
        public static void Zone_SetBloomWeight(NativePtr zone, float value)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref value);
                _belravel_stack.Call(Zone_SetBloomWeight_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetBloomWeight_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetBloomWeight_Import();

        /// <summary>
        /// Reads whether vignette is enabled, returned as a bool.
        /// </summary>
        public static bool Zone_GetVignetteEnabled(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetVignetteEnabled_Import, _belravel_old_top);
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetVignetteEnabled_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetVignetteEnabled_Import();

        /// <summary>
        /// Turns the vignette on or off through a bool pushed after the handle.
        /// </summary>
        public static void Zone_SetVignetteEnabled(NativePtr zone, bool enable)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref enable);
                _belravel_stack.Call(Zone_SetVignetteEnabled_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetVignetteEnabled_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetVignetteEnabled_Import();

        /// <summary>
        /// Reads the vignette intensity as a float.
        /// </summary>
        public static float Zone_GetVignetteIntensity(NativePtr zone)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Call(Zone_GetVignetteIntensity_Import, _belravel_old_top);
                _belravel_stack.Pop(out float retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_GetVignetteIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_GetVignetteIntensity_Import();

        /// <summary>
        /// Writes the vignette intensity. Setting it is separate from the enabled flag, so each
        /// needs its own call.
        /// </summary>
        public static void Zone_SetVignetteIntensity(NativePtr zone, float intensity)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                _belravel_stack.Push(ref intensity);
                _belravel_stack.Call(Zone_SetVignetteIntensity_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetVignetteIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetVignetteIntensity_Import();

        /// <summary>
        /// Passes a BoundingBox for the zone. The whole struct is pushed as one value after the
        /// handle, and nothing is popped. No getter for the box appears in this class.
        /// </summary>
        public static void Zone_SetBoundingBox(NativePtr zone, BoundingBox box)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                // The box is pushed by reference to the local parameter, so Push reads the
                // method's copy of the struct, not the caller's variable.
                _belravel_stack.Push(ref box);
                _belravel_stack.Call(Zone_SetBoundingBox_Import, _belravel_old_top);
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_SetBoundingBox_Import")]
        [WasmImportLinkage]
        private static extern void Zone_SetBoundingBox_Import();

        /// <summary>
        /// Tests whether a point is inside the zone. This is the only wrapper here that pushes an
        /// input after the handle and also pops a result.
        /// </summary>
        public static bool Zone_IsInside(NativePtr zone, Vector3 point)
        {
            var _belravel_stack = UnmanagedMemoryStack.Instance;
            var _belravel_old_top = _belravel_stack.Top;
            try
            {
                _belravel_stack.Push(ref zone);
                // The point goes after the handle, so the frame holds handle then point when the
                // import runs. The bool result is then read from the saved top.
                _belravel_stack.Push(ref point);
                _belravel_stack.Call(Zone_IsInside_Import, _belravel_old_top);
                // The result is popped after two inputs, yet Pop still takes the saved top as its
                // reference. Example: with Top at T on entry, handle and point push it further,
                // the import runs, and the bool is read relative to T before the finally block
                // restores Top to T.
                _belravel_stack.Pop(out bool retVal, _belravel_old_top);
                return retVal;
            }
            finally
            {
                _belravel_stack.Top = _belravel_old_top;
            }
        }

        /// <summary>
        /// The entry point for the point test. It is declared void with no parameters like every
        /// import here, so both inputs and the bool answer pass only through the shared stack.
        /// </summary>
        [DllImport("BELRAVELImportZone", EntryPoint = "Zone_IsInside_Import")]
        [WasmImportLinkage]
        private static extern void Zone_IsInside_Import();
    }
}
