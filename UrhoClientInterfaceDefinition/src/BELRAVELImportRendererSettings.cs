/*
 * Gives managed code access to a native renderer's settings, statistics and default objects
 * through imports that take no parameters; every argument and result goes through the shared
 * UnmanagedMemoryStack instead. Each public wrapper saves the stack's Top as its frame base,
 * pushes its arguments in declaration order, and calls the matching private import with that base.
 * Getters then read their result back from the same base. A finally block sets Top back to the
 * saved base, so the frame is dropped even when the call throws, and anything already on the stack
 * below it stays untouched. Most methods come in set and get pairs over one native value; the rest
 * return counts or native pointers.
 */
using CodeGenerator;
using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name given here matches the library name in every DllImport at the end of the
    /// class, so keep all of them in step when renaming.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportRendererSettings")]
    internal class BELRAVELImportRendererSettings
    {
        /// <summary>
        /// Sends a native RenderPath pointer to the import as a raw value; nothing here checks it
        /// for null, so any handling of a null or stale pointer happens on the native side.
        /// </summary>
        [CppManual]
        public static void Renderer_SetDefaultRenderPath([CppType("RenderPath*")] NativePtr renderPath)
        {
            // Every wrapper in the class writes into this one shared instance, and only the saved
            // Top keeps one call's frame apart from whatever is already on the stack.
            var stack = UnmanagedMemoryStack.Instance;
            // top serves as both the frame base given to Call and the value Top is reset to; for
            // example, if Top is 64 on entry, the import is told its arguments begin at 64, and
            // Top is 64 again on exit however far the pushes moved it.
            int top = stack.Top;
            try
            {
                stack.Push(ref renderPath);
                // The import has no parameters, so it can find renderPath only through the base
                // top passed here; pushing before this call is what makes the value visible to it.
                stack.Call(Renderer_SetDefaultRenderPath_Import, top);
            }
            finally
            {
                // This runs on success and on exception alike, so a failing call cannot leave the
                // pushed pointer on the stack and move the base of the next frame.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Passes a path as a UTF8String and returns the bool the native side leaves at the frame
        /// base; it is the only wrapper in the class that takes a string, and one of the few that
        /// both push and return.
        /// </summary>
        [CppManual]
        public static bool Renderer_SetDefaultRenderPathFromFile(UTF8String path)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Unlike every other argument in the class, the string uses the Push overload that
                // takes the value itself rather than a ref; that overload decides how the string
                // is laid out in the frame.
                stack.Push(path);
                stack.Call(Renderer_SetDefaultRenderPathFromFile_Import, top);
                // The result is read from the frame base, top, and not from the current Top.
                // This works because the native side writes its return value at the start of the
                // frame, over the arguments.
                stack.Pop<bool>(out var __ret, top);
                // __ret is a local copy taken before finally resets Top, so the returned value
                // does not depend on frame memory that later pushes will overwrite.
                return __ret;
            }
            finally
            {
                // A single reset drops both the pushed string and the result slot.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes one bool and returns nothing; Renderer_GetHDRRendering below reads the same
        /// setting back through its own import.
        /// </summary>
        [CppManual]
        public static void Renderer_SetHDRRendering(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The ref only gives Push the location of the local parameter, which is already a
                // copy, so the caller's variable is never touched.
                stack.Push(ref enable);
                stack.Call(Renderer_SetHDRRendering_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Nothing is pushed here, but Top is still reset in finally, so any change that Call or
        /// Pop makes to Top is undone before the method returns.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetHDRRendering()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Getters that take no arguments call with an empty frame. The result then lands
                // at top, which is the same as the Top before the call.
                stack.Call(Renderer_GetHDRRendering_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Uses the same one-bool frame as the HDR setter; only the import called differs, so the
        /// entry point in the matching DllImport alone decides which native setting changes.
        /// </summary>
        [CppManual]
        public static void Renderer_SetSpecularLighting(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Renderer_SetSpecularLighting_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads back the value Renderer_SetSpecularLighting sends, with the same no-argument
        /// getter shape as the HDR getter.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetSpecularLighting()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetSpecularLighting_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the level as a signed int with no range check here, so zero, negative or very
        /// large levels reach the native side unchanged.
        /// </summary>
        [CppManual]
        public static void Renderer_SetTextureAnisotropy(int level)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref level);
                stack.Call(Renderer_SetTextureAnisotropy_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the int the native side writes, with no conversion; any adjustment the native
        /// side makes to a level that was set shows up here as is.
        /// </summary>
        [CppManual]
        public static int Renderer_GetTextureAnisotropy()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetTextureAnisotropy_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The CppType attribute maps the uint to the native TextureFilterMode enum; callers pass
        /// the member's numeric value, and nothing here checks that the number names a member.
        /// </summary>
        [CppManual]
        public static void Renderer_SetTextureFilterMode([CppType("TextureFilterMode")] uint mode)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // mode goes into the frame as a 32-bit uint, so the enum has to be read with the
                // same width on the other side.
                stack.Push(ref mode);
                stack.Call(Renderer_SetTextureFilterMode_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the mode as a raw uint; convert it to a managed enum only if that enum numbers
        /// its members the same way as the native TextureFilterMode.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetTextureFilterMode()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetTextureFilterMode_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes a value tagged with the native MaterialQuality type, the same type
        /// Renderer_SetMaterialQuality uses, but sends it to a different import.
        /// </summary>
        [CppManual]
        public static void Renderer_SetTextureQuality([CppType("MaterialQuality")] uint quality)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref quality);
                stack.Call(Renderer_SetTextureQuality_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the texture quality as the raw uint the native side writes, with no translation
        /// to any managed enum.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetTextureQuality()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetTextureQuality_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }


        /// <summary>
        /// Shares its argument type and frame shape with the texture quality setter; the two differ
        /// only in the import called, so swapping the import names would cross the two settings
        /// with no error.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMaterialQuality([CppType("MaterialQuality")] uint quality)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref quality);
                stack.Call(Renderer_SetMaterialQuality_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the material quality as a raw uint read from the frame base, in the same form
        /// the setter sends it.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetMaterialQuality()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMaterialQuality_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the shadow flag as a single bool; nothing is read back, so a rejected value would
        /// show only through Renderer_GetDrawShadows.
        /// </summary>
        [CppManual]
        public static void Renderer_SetDrawShadows(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Renderer_SetDrawShadows_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the shadow flag from the frame base after a call with no arguments.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetDrawShadows()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetDrawShadows_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the size as a signed int with no validation here, so zero or negative sizes pass
        /// straight to the native side.
        /// </summary>
        [CppManual]
        public static void Renderer_SetShadowMapSize(int size)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref size);
                stack.Call(Renderer_SetShadowMapSize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the int the native side writes for the shadow map size, unchanged.
        /// </summary>
        [CppManual]
        public static int Renderer_GetShadowMapSize()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetShadowMapSize_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The CppType attribute maps the uint to the native ShadowQuality enum; as with the other
        /// enum setters, the numeric value passes through unchecked.
        /// </summary>
        [CppManual]
        public static void Renderer_SetShadowQuality([CppType("ShadowQuality")] uint quality)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref quality);
                stack.Call(Renderer_SetShadowQuality_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the shadow quality as a raw uint; mapping it to names needs the same numbering
        /// as the native ShadowQuality.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetShadowQuality()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetShadowQuality_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes one float with no check, so NaN or infinity passes through unchanged.
        /// </summary>
        [CppManual]
        public static void Renderer_SetShadowSoftness(float softness)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref softness);
                stack.Call(Renderer_SetShadowSoftness_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads a float back from the frame base; it has the same shape as the other float getters
        /// in the class.
        /// </summary>
        [CppManual]
        public static float Renderer_GetShadowSoftness()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetShadowSoftness_Import, top);
                stack.Pop<float>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// This is the only setter with two arguments, and they are pushed minVariance first, then
        /// lightBleedingReduction. The push order is therefore part of the contract with the
        /// import, and swapping the two Push lines would swap the values it receives.
        /// </summary>
        [CppManual]
        public static void Renderer_SetVSMShadowParameters(float minVariance, float lightBleedingReduction)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref minVariance);
                // Goes into the frame after minVariance, so it sits just above it.
                stack.Push(ref lightBleedingReduction);
                stack.Call(Renderer_SetVSMShadowParameters_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns both parameters at once as a Vector2 rather than two floats; which of the two
        /// ends up in X depends on the order in which the native side writes them.
        /// </summary>
        [CppManual]
        public static Vector2 Renderer_GetVSMShadowParameters()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetVSMShadowParameters_Import, top);
                // System.Numerics.Vector2 is two consecutive floats, X then Y, so this one read
                // takes both values from the frame base.
                stack.Pop<Vector2>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the sample count as a signed int, with no range check here.
        /// </summary>
        [CppManual]
        public static void Renderer_SetVSMMultiSample(int multiSample)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref multiSample);
                stack.Call(Renderer_SetVSMMultiSample_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the sample count as the int the native side writes.
        /// </summary>
        [CppManual]
        public static int Renderer_GetVSMMultiSample()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetVSMMultiSample_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes one bool for whether shadow maps are reused, with the same frame as the other
        /// bool setters.
        /// </summary>
        [CppManual]
        public static void Renderer_SetReuseShadowMaps(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Renderer_SetReuseShadowMaps_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the reuse flag back from the frame base.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetReuseShadowMaps()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetReuseShadowMaps_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the limit as a signed int; a zero or negative limit is not rejected here.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMaxShadowMaps(int shadowMaps)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref shadowMaps);
                stack.Call(Renderer_SetMaxShadowMaps_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the limit from the frame base with no conversion.
        /// </summary>
        [CppManual]
        public static int Renderer_GetMaxShadowMaps()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMaxShadowMaps_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the instancing flag as a bool, with no result.
        /// </summary>
        [CppManual]
        public static void Renderer_SetDynamicInstancing(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Renderer_SetDynamicInstancing_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the instancing flag back after a call with an empty frame.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetDynamicInstancing()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetDynamicInstancing_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the element count as a signed int; nothing here bounds it.
        /// </summary>
        [CppManual]
        public static void Renderer_SetNumExtraInstancingBufferElements(int elements)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref elements);
                stack.Call(Renderer_SetNumExtraInstancingBufferElements_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the element count the native side writes.
        /// </summary>
        [CppManual]
        public static int Renderer_GetNumExtraInstancingBufferElements()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetNumExtraInstancingBufferElements_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the instance count as a signed int, with no lower or upper bound checked here.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMinInstances(int instances)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref instances);
                stack.Call(Renderer_SetMinInstances_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the instance count from the frame base.
        /// </summary>
        [CppManual]
        public static int Renderer_GetMinInstances()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMinInstances_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the sorted instance limit as a signed int, unchecked.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMaxSortedInstances(int instances)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref instances);
                stack.Call(Renderer_SetMaxSortedInstances_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the sorted instance limit from the frame base.
        /// </summary>
        [CppManual]
        public static int Renderer_GetMaxSortedInstances()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMaxSortedInstances_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the triangle limit as a signed int; negative values are not filtered out before
        /// the call.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMaxOccluderTriangles(int triangles)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref triangles);
                stack.Call(Renderer_SetMaxOccluderTriangles_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the triangle limit as written by the native side.
        /// </summary>
        [CppManual]
        public static int Renderer_GetMaxOccluderTriangles()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMaxOccluderTriangles_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the buffer size as a signed int; zero and negative sizes are passed on as is.
        /// </summary>
        [CppManual]
        public static void Renderer_SetOcclusionBufferSize(int size)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref size);
                stack.Call(Renderer_SetOcclusionBufferSize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the buffer size from the frame base.
        /// </summary>
        [CppManual]
        public static int Renderer_GetOcclusionBufferSize()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetOcclusionBufferSize_Import, top);
                stack.Pop<int>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the threshold as a float, unchecked, like the other float setters.
        /// </summary>
        [CppManual]
        public static void Renderer_SetOccluderSizeThreshold(float screenSize)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref screenSize);
                stack.Call(Renderer_SetOccluderSizeThreshold_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the threshold float from the frame base.
        /// </summary>
        [CppManual]
        public static float Renderer_GetOccluderSizeThreshold()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetOccluderSizeThreshold_Import, top);
                stack.Pop<float>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the threaded occlusion flag as a bool.
        /// </summary>
        [CppManual]
        public static void Renderer_SetThreadedOcclusion(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Renderer_SetThreadedOcclusion_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the threaded occlusion flag back from the frame base.
        /// </summary>
        [CppManual]
        public static bool Renderer_GetThreadedOcclusion()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetThreadedOcclusion_Import, top);
                stack.Pop<bool>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// This is the first of three float setters that share one shape and differ only in the
        /// import called; keep each paired with its getter when editing.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMobileShadowBiasMul(float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Renderer_SetMobileShadowBiasMul_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float written for the same setting Renderer_SetMobileShadowBiasMul sends.
        /// </summary>
        [CppManual]
        public static float Renderer_GetMobileShadowBiasMul()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMobileShadowBiasMul_Import, top);
                stack.Pop<float>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes one float to its own import, with the same frame as the multiplier setter above.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMobileShadowBiasAdd(float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Renderer_SetMobileShadowBiasAdd_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float for the setting Renderer_SetMobileShadowBiasAdd sends.
        /// </summary>
        [CppManual]
        public static float Renderer_GetMobileShadowBiasAdd()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMobileShadowBiasAdd_Import, top);
                stack.Pop<float>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes one float, the last of the three float setters in this group.
        /// </summary>
        [CppManual]
        public static void Renderer_SetMobileNormalOffsetMul(float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Renderer_SetMobileNormalOffsetMul_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the float for the setting Renderer_SetMobileNormalOffsetMul sends.
        /// </summary>
        [CppManual]
        public static float Renderer_GetMobileNormalOffsetMul()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetMobileNormalOffsetMul_Import, top);
                stack.Pop<float>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Has neither arguments nor a result, so nothing is pushed or read; top is still passed
        /// and restored so the call has the same shape as every other wrapper.
        /// </summary>
        [CppManual]
        public static void Renderer_ReloadShaders()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_ReloadShaders_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the depthTest flag and returns nothing; it is the only action here, other than
        /// reloading shaders, that is not part of a set and get pair.
        /// </summary>
        [CppManual]
        public static void Renderer_DrawDebugGeometry(bool depthTest)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref depthTest);
                stack.Call(Renderer_DrawDebugGeometry_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a uint count after a call with no arguments; this and the next two count getters
        /// take no filter.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumViews()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetNumViews_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a uint count from the frame base, with the same shape as Renderer_GetNumViews.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumPrimitives()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetNumPrimitives_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a uint count from the frame base, the last of the three count getters that take
        /// no argument.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumBatches()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetNumBatches_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// This is one of four count getters that take an allViews bool and return a uint; the flag
        /// is the only argument in the frame.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumGeometries(bool allViews)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref allViews);
                stack.Call(Renderer_GetNumGeometries_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Has the same bool-in, uint-out frame as Renderer_GetNumGeometries; only the import
        /// differs.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumLights(bool allViews)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref allViews);
                stack.Call(Renderer_GetNumLights_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Has the same bool-in, uint-out frame as the other allViews count getters.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumShadowMaps(bool allViews)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref allViews);
                stack.Call(Renderer_GetNumShadowMaps_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The last of the four allViews count getters, with the same frame shape as the others.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumOccluders(bool allViews)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref allViews);
                stack.Call(Renderer_GetNumOccluders_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Passes drawTag as a plain uint with no check on its value, and returns the uint count
        /// the native side writes.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumDrawTagPrimitives(uint drawTag)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref drawTag);
                stack.Call(Renderer_GetNumDrawTagPrimitives_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the uint the native side writes for the given drawTag through its own import.
        /// </summary>
        [CppManual]
        public static uint Renderer_GetNumDrawTagBatches(uint drawTag)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // This uses the same frame layout as the primitive count: the uint tag in, the
                // uint count out at top.
                stack.Push(ref drawTag);
                stack.Call(Renderer_GetNumDrawTagBatches_Import, top);
                stack.Pop<uint>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Takes a native Scene pointer and a uint index and returns a native Viewport pointer; the
        /// pointer is pushed before the index, and that order is part of the contract with the
        /// import.
        /// </summary>
        [CppManual]
        [return: CppType("Viewport*")]
        public static NativePtr Renderer_GetViewportForScene([CppType("Scene*")] NativePtr scene, uint index)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref scene);
                // Goes into the frame after the scene pointer; nothing here checks it against any
                // count of viewports.
                stack.Push(ref index);
                stack.Call(Renderer_GetViewportForScene_Import, top);
                // The NativePtr is passed on unchecked, so a null value from the native side
                // reaches the caller as is.
                stack.Pop<NativePtr>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The getter counterpart of Renderer_SetDefaultRenderPath, returning the native RenderPath
        /// pointer from the frame base without any check.
        /// </summary>
        [CppManual]
        [return: CppType("RenderPath*")]
        public static NativePtr Renderer_GetDefaultRenderPath()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetDefaultRenderPath_Import, top);
                stack.Pop<NativePtr>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a native Material pointer from the frame base; the managed side does no null
        /// check and takes no ownership here.
        /// </summary>
        [CppManual]
        [return: CppType("Material*")]
        public static NativePtr Renderer_GetDefaultMaterial()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetDefaultMaterial_Import, top);
                stack.Pop<NativePtr>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns a native Zone pointer from the frame base, with the same shape as the other
        /// default-object getters.
        /// </summary>
        [CppManual]
        [return: CppType("Zone*")]
        public static NativePtr Renderer_GetDefaultZone()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(Renderer_GetDefaultZone_Import, top);
                stack.Pop<NativePtr>(out var __ret, top);
                return __ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Every import below is declared void with no parameters, because arguments and results
        /// travel only through the stack frame. DllImport names the library and entry point, and
        /// WasmImportLinkage binds each one as a WebAssembly import from that module. They are
        /// listed alphabetically rather than in wrapper order.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_DrawDebugGeometry_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_DrawDebugGeometry_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetDefaultMaterial_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetDefaultMaterial_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetDefaultRenderPath_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetDefaultRenderPath_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetDefaultZone_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetDefaultZone_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetDrawShadows_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetDrawShadows_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetDynamicInstancing_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetDynamicInstancing_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetHDRRendering_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetHDRRendering_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMaterialQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMaterialQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMaxOccluderTriangles_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMaxOccluderTriangles_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMaxShadowMaps_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMaxShadowMaps_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMaxSortedInstances_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMaxSortedInstances_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMinInstances_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMinInstances_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMobileNormalOffsetMul_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMobileNormalOffsetMul_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMobileShadowBiasAdd_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMobileShadowBiasAdd_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetMobileShadowBiasMul_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetMobileShadowBiasMul_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumBatches_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumBatches_Import();
        /// <summary>
        /// This import and the next are the only ones whose wrappers push a draw tag.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumDrawTagBatches_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumDrawTagBatches_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumDrawTagPrimitives_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumDrawTagPrimitives_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumExtraInstancingBufferElements_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumExtraInstancingBufferElements_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumGeometries_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumGeometries_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumLights_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumLights_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumOccluders_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumOccluders_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumPrimitives_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumPrimitives_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumShadowMaps_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumShadowMaps_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetNumViews_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetNumViews_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetOccluderSizeThreshold_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetOccluderSizeThreshold_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetOcclusionBufferSize_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetOcclusionBufferSize_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetReuseShadowMaps_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetReuseShadowMaps_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetShadowMapSize_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetShadowMapSize_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetShadowQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetShadowQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetShadowSoftness_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetShadowSoftness_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetSpecularLighting_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetSpecularLighting_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetTextureAnisotropy_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetTextureAnisotropy_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetTextureFilterMode_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetTextureFilterMode_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetTextureQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetTextureQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetThreadedOcclusion_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetThreadedOcclusion_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetVSMMultiSample_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetVSMMultiSample_Import();
        /// <summary>
        /// Its wrapper reads the result as one Vector2, so the native side must write two floats at
        /// the frame base.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetVSMShadowParameters_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetVSMShadowParameters_Import();
        /// <summary>
        /// The only import whose wrapper pushes two values of different types, a pointer and then a
        /// uint.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_GetViewportForScene_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_GetViewportForScene_Import();
        /// <summary>
        /// Its wrapper pushes and reads nothing, so this import gets an empty frame.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_ReloadShaders_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_ReloadShaders_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetDefaultRenderPath_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetDefaultRenderPath_Import();
        /// <summary>
        /// The only import whose wrapper pushes a UTF8String; the frame it reads is built by
        /// Renderer_SetDefaultRenderPathFromFile.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetDefaultRenderPathFromFile_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetDefaultRenderPathFromFile_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetDrawShadows_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetDrawShadows_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetDynamicInstancing_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetDynamicInstancing_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetHDRRendering_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetHDRRendering_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMaterialQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMaterialQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMaxOccluderTriangles_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMaxOccluderTriangles_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMaxShadowMaps_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMaxShadowMaps_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMaxSortedInstances_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMaxSortedInstances_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMinInstances_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMinInstances_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMobileNormalOffsetMul_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMobileNormalOffsetMul_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMobileShadowBiasAdd_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMobileShadowBiasAdd_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetMobileShadowBiasMul_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetMobileShadowBiasMul_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetNumExtraInstancingBufferElements_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetNumExtraInstancingBufferElements_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetOccluderSizeThreshold_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetOccluderSizeThreshold_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetOcclusionBufferSize_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetOcclusionBufferSize_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetReuseShadowMaps_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetReuseShadowMaps_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetShadowMapSize_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetShadowMapSize_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetShadowQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetShadowQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetShadowSoftness_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetShadowSoftness_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetSpecularLighting_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetSpecularLighting_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetTextureAnisotropy_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetTextureAnisotropy_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetTextureFilterMode_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetTextureFilterMode_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetTextureQuality_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetTextureQuality_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetThreadedOcclusion_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetThreadedOcclusion_Import();
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetVSMMultiSample_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetVSMMultiSample_Import();
        /// <summary>
        /// The only setter import whose wrapper pushes two values; it pairs with
        /// Renderer_GetVSMShadowParameters_Import, which returns them as a single Vector2.
        /// </summary>
        [DllImport("BELRAVELImportRendererSettings", EntryPoint = "Renderer_SetVSMShadowParameters_Import")]
        [WasmImportLinkage]
        private static extern void Renderer_SetVSMShadowParameters_Import();
    }
}
