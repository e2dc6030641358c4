/*
 * Exposes host render settings to managed code through parameterless WebAssembly imports from the
 * BELRAVELImportGameRenderSettings module, with all arguments and results carried on the shared
 * UnmanagedMemoryStack singleton. Every public wrapper follows one sequence: record the stack's
 * Top, push each argument in declaration order, invoke its private extern through stack.Call with
 * the recorded top, pop a result when the method returns one, and write the recorded Top back in a
 * finally block. Getters and setters come in pairs, and each wrapper crosses the boundary once per
 * call. The class holds no fields, so every read goes to the host and nothing is cached. Because
 * every wrapper restores Top on exit, even when Call or Pop throws, calls leave the stack at the
 * depth they found it and nested wrapper calls unwind in last-in, first-out order.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using InterfaceDefinitionCommon;
namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name matches the DllImport library name on every extern below, so all wrappers
    /// resolve against this one module. The class has no access modifier and is therefore internal,
    /// so only its own assembly can call these wrappers directly.
    /// </summary>
    [CodeGenerator.WasmImport(Module = "BELRAVELImportGameRenderSettings")]
    class BELRAVELImportGameRenderSettings
    {
        /// <summary>
        /// Each extern has no parameters and a void return, so its managed signature carries no
        /// data. The public wrapper that follows it moves inputs and outputs through the shared
        /// stack instead.
        /// </summary>
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void available_Import ();
        /// <summary>
        /// Pushes nothing, calls the import, and pops a single bool using origTop. It is the
        /// simplest instance of the read pattern that the other getters repeat.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool available ()
        {
            // Every wrapper fetches the same singleton instance, which is why each one must put
            // Top back before returning. A Top left raised would change the origTop that the next
            // wrapper records and the point from which its pushes start.
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // Recorded before anything is pushed. It is passed to both Call and Pop, and the
            // finally block writes it back, abandoning whatever sits above it.
            int origTop = stack.Top;
            try
            {
                stack.Call (available_Import, origTop);
                // The default value is only a placeholder. The out-parameter rule means Pop must
                // assign __ret__ before it returns normally, so the host's value replaces it; if
                // Pop throws, no value is returned at all.
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                // The bool is copied into the caller's result before the finally block runs, so
                // resetting Top afterwards cannot alter the returned value.
                return __ret__;
            }
            finally
            {
                // Runs on both success and exception. Without it, an exception from Call or Pop
                // would leave Top raised, and every later wrapper would begin its pushes from the
                // wrong depth.
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_scene_flag_Import ();
        /// <summary>
        /// Reads one scene flag selected by the flag argument. The result is popped as an int
        /// rather than a bool, so a caller wanting true or false must compare it itself, for
        /// example against zero, because C# has no implicit int-to-bool conversion.
        /// </summary>
        [CodeGenerator.CppManual]
        public static int get_scene_flag (int flag)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // flag is a by-value parameter, so passing it by ref hands the stack this method's
                // own copy and leaves the caller's variable untouched. It is the only value pushed
                // after origTop was recorded.
                stack.Push (ref flag);
                stack.Call (get_scene_flag_Import, origTop);
                int __ret__ = default (int);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_scene_flag_Import ();
        /// <summary>
        /// Sets one scene flag and returns the host's bool reply. It is the only setter in the
        /// class that both takes arguments and pops a result; every other setter returns void.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool set_scene_flag (int flag, bool enabled)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // flag is pushed first and enabled second. Swapping these two Push calls would
                // reverse their order on the shared stack and change which value the import reads
                // for each argument.
                stack.Push (ref flag);
                stack.Push (ref enabled);
                stack.Call (set_scene_flag_Import, origTop);
                bool __ret__ = default (bool);
                // Pop receives origTop, the same base that was passed to Call, not the Top reached
                // after the two pushes.
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void gameplay_id_Import ();
        /// <summary>
        /// Returns a uint, so values run from 0 to 4294967295. Storing the result in an int needs
        /// an explicit cast, and in an unchecked cast any value above 2147483647 wraps to a
        /// negative number.
        /// </summary>
        [CodeGenerator.CppManual]
        public static uint gameplay_id ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (gameplay_id_Import, origTop);
                // Typed uint to match the method's return type; popping into a different type here
                // would change how the returned value is read.
                uint __ret__ = default (uint);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void request_shadow_refresh_Import ();
        /// <summary>
        /// Pushes nothing but still pops a bool reply. Each call therefore performs exactly one
        /// Call followed by one Pop, unlike the void setters, which never pop.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool request_shadow_refresh ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (request_shadow_refresh_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_OffscreenShadowsEnabled_Import ();
        /// <summary>
        /// Reads the flag from the host on every call. Nothing is cached here, so two reads can
        /// differ if the setting changes between them.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_OffscreenShadowsEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_OffscreenShadowsEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_OffscreenShadowsEnabled_Import ();
        /// <summary>
        /// Pushes one bool and calls the import with no Pop, because the method returns void.
        /// Whether the host kept the value cannot be seen from here, so reading it back through the
        /// matching getter is the only way to confirm it.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_OffscreenShadowsEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // value is a by-value parameter, so the by-ref push hands the stack the method's
                // local copy; the caller's variable is never modified.
                stack.Push (ref value);
                stack.Call (set_OffscreenShadowsEnabled_Import, origTop);
            }
            finally
            {
                // Restores Top even though nothing was popped, so the pushed bool is discarded
                // here rather than left on the stack for the next wrapper.
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_BakedShadowsEnabled_Import ();
        /// <summary>
        /// If Call or Pop throws, the exception propagates after the finally block and no default
        /// false is returned, so a failed read is never reported as a disabled flag.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_BakedShadowsEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_BakedShadowsEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_BakedShadowsEnabled_Import ();
        /// <summary>
        /// Any exception from Push or Call reaches the caller after Top has been reset. This setter
        /// neither retries nor reports success.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_BakedShadowsEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_BakedShadowsEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_PlanarShadowsEnabled_Import ();
        /// <summary>
        /// Planar, offscreen and baked shadow flags use three separate imports, so reading all
        /// three costs three host calls.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_PlanarShadowsEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_PlanarShadowsEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_PlanarShadowsEnabled_Import ();
        /// <summary>
        /// Writes only this one flag. The shadow toggles are independent wrappers, and nothing here
        /// checks or enforces any combination among them.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_PlanarShadowsEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_PlanarShadowsEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_ClusterLightingEnabled_Import ();
        /// <summary>
        /// Same call-then-pop sequence as the other bool getters, with its own import, so it shares
        /// no state with them apart from the stack instance.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_ClusterLightingEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_ClusterLightingEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_ClusterLightingEnabled_Import ();
        /// <summary>
        /// The bool is the only argument pushed, so the import sees exactly one value above
        /// origTop.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_ClusterLightingEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_ClusterLightingEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_MergeDirectionalAndPointLights_Import ();
        /// <summary>
        /// Reads a single combined flag. It is not derived from the point-light getter further
        /// down, so the two can be read and changed independently.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_MergeDirectionalAndPointLights ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_MergeDirectionalAndPointLights_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_MergeDirectionalAndPointLights_Import ();
        /// <summary>
        /// Setting this leaves the separate point-light flag untouched on the managed side; any
        /// interaction between the two is decided outside this class.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_MergeDirectionalAndPointLights (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_MergeDirectionalAndPointLights_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_RenderMaskEnabled_Import ();
        /// <summary>
        /// Returns the render mask flag as a bool popped from the stack; the finally block resets
        /// Top whether or not the pop succeeds.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_RenderMaskEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_RenderMaskEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_RenderMaskEnabled_Import ();
        /// <summary>
        /// A void setter: one push, one call, and no result, so Top is restored without any Pop
        /// having consumed the argument.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_RenderMaskEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_RenderMaskEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_ComputeSkinningEnabled_Import ();
        /// <summary>
        /// Compute and simple skinning are two separate flags with two separate imports; this
        /// getter reads only the compute one.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_ComputeSkinningEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_ComputeSkinningEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_ComputeSkinningEnabled_Import ();
        /// <summary>
        /// Enabling this does not clear the simple skinning flag here; any mutual exclusion between
        /// the two is decided outside this class.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_ComputeSkinningEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_ComputeSkinningEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_SimpleSkinningEnabled_Import ();
        /// <summary>
        /// Reads the simple skinning flag independently of the compute skinning getter above.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_SimpleSkinningEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_SimpleSkinningEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_SimpleSkinningEnabled_Import ();
        /// <summary>
        /// Pushes the bool by ref from the parameter's own copy, just as the other bool setters do,
        /// so the caller's argument stays unchanged.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_SimpleSkinningEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_SimpleSkinningEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_ParticleDynamicBatchingEnabled_Import ();
        /// <summary>
        /// Reads the particle dynamic batching flag; like the other getters, it returns the host's
        /// value unchanged and adds no managed-side default.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_ParticleDynamicBatchingEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_ParticleDynamicBatchingEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_ParticleDynamicBatchingEnabled_Import ();
        /// <summary>
        /// An exception thrown by Call propagates only after Top has been restored, so a failed
        /// write never leaves this bool on the stack.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_ParticleDynamicBatchingEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_ParticleDynamicBatchingEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_PointLightsEnabled_Import ();
        /// <summary>
        /// Independent of the merged directional and point light flag above; this import reads only
        /// the point-light flag itself.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_PointLightsEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_PointLightsEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_PointLightsEnabled_Import ();
        /// <summary>
        /// Writes the point-light flag alone; the merge flag keeps whatever value it had.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_PointLightsEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_PointLightsEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_PostProcessingEnabled_Import ();
        /// <summary>
        /// The post-processing flag is read fresh from the host on each call, with no caching in
        /// this class.
        /// </summary>
        [CodeGenerator.CppManual]
        public static bool get_PostProcessingEnabled ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_PostProcessingEnabled_Import, origTop);
                bool __ret__ = default (bool);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_PostProcessingEnabled_Import ();
        /// <summary>
        /// One bool is pushed and nothing is popped, so the host gets no managed-side validation
        /// before it receives the value.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_PostProcessingEnabled (bool value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_PostProcessingEnabled_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_AmbientOcclusion_Import ();
        /// <summary>
        /// Typed int rather than bool, unlike the flags above. Whatever int the host returns is
        /// passed through with no range check.
        /// </summary>
        [CodeGenerator.CppManual]
        public static int get_AmbientOcclusion ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_AmbientOcclusion_Import, origTop);
                int __ret__ = default (int);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_AmbientOcclusion_Import ();
        /// <summary>
        /// No clamping or validation: any int, including a negative one, is pushed as given.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_AmbientOcclusion (int value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_AmbientOcclusion_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_Quality_Import ();
        /// <summary>
        /// Returns the host's quality level as a plain int; this class defines no named values for
        /// it and checks no range.
        /// </summary>
        [CodeGenerator.CppManual]
        public static int get_Quality ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_Quality_Import, origTop);
                int __ret__ = default (int);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_Quality_Import ();
        /// <summary>
        /// The int is pushed by ref from the parameter's copy. Changing this parameter's type would
        /// change what goes onto the stack and what the import reads.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_Quality (int value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_Quality_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_ParticleLod_Import ();
        /// <summary>
        /// Returns the particle level of detail as an int popped using origTop, the same base that
        /// was passed to Call.
        /// </summary>
        [CodeGenerator.CppManual]
        public static int get_ParticleLod ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_ParticleLod_Import, origTop);
                int __ret__ = default (int);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_ParticleLod_Import ();
        /// <summary>
        /// Any int is forwarded unchanged. This class enforces no relation between this value and
        /// the quality setting.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_ParticleLod (int value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_ParticleLod_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_VertexShaderExcludes_Import ();
        /// <summary>
        /// Returns an EngineCommon.UTF8String popped from the stack. The value is handed back after
        /// the finally block has already reset Top.
        /// </summary>
        [CodeGenerator.CppManual]
        public static EngineCommon.UTF8String get_VertexShaderExcludes ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_VertexShaderExcludes_Import, origTop);
                // As in the other getters, the default here is overwritten whenever Pop returns
                // normally, because Pop must assign its out parameter.
                EngineCommon.UTF8String __ret__ = default (EngineCommon.UTF8String);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_VertexShaderExcludes_Import ();
        [CodeGenerator.CppManual]
        public static void set_VertexShaderExcludes (EngineCommon.UTF8String value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // This is one of only two pushes in the class that pass the argument by value
                // rather than by ref, the other being the pixel-shader setter, so it goes through
                // a different Push overload from the one the numeric and bool setters use.
                stack.Push (value);
                stack.Call (set_VertexShaderExcludes_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_PixelShaderExcludes_Import ();
        /// <summary>
        /// Vertex and pixel exclude lists are separate imports; this getter reads only the pixel
        /// one.
        /// </summary>
        [CodeGenerator.CppManual]
        public static EngineCommon.UTF8String get_PixelShaderExcludes ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_PixelShaderExcludes_Import, origTop);
                EngineCommon.UTF8String __ret__ = default (EngineCommon.UTF8String);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_PixelShaderExcludes_Import ();
        [CodeGenerator.CppManual]
        public static void set_PixelShaderExcludes (EngineCommon.UTF8String value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // Passed by value, as in the vertex setter. Setting the pixel list leaves the
                // vertex list untouched on this side.
                stack.Push (value);
                stack.Call (set_PixelShaderExcludes_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_MaximumDrawDistance_Import ();
        /// <summary>
        /// Returns a float with no range check, conversion to double or NaN filtering, so a NaN or
        /// negative value from the host reaches the caller unchanged.
        /// </summary>
        [CodeGenerator.CppManual]
        public static float get_MaximumDrawDistance ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_MaximumDrawDistance_Import, origTop);
                float __ret__ = default (float);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_MaximumDrawDistance_Import ();
        /// <summary>
        /// Any float, including NaN, infinity or a negative distance, is pushed as given; this
        /// class does no validation.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_MaximumDrawDistance (float value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                // The float is pushed by ref from the parameter's local copy, as the int and bool
                // setters do.
                stack.Push (ref value);
                stack.Call (set_MaximumDrawDistance_Import, origTop);
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void get_MaximumShadowDistance_Import ();
        /// <summary>
        /// Kept separate from the draw distance and read through its own import; this class
        /// computes no relation between the two.
        /// </summary>
        [CodeGenerator.CppManual]
        public static float get_MaximumShadowDistance ()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Call (get_MaximumShadowDistance_Import, origTop);
                float __ret__ = default (float);
                stack.Pop (out __ret__, origTop);
                return __ret__;
            }
            finally
            {
                stack.Top = origTop;
            }
        }
        [DllImport("BELRAVELImportGameRenderSettings")]
        [WasmImportLinkage]
        private static extern void set_MaximumShadowDistance_Import ();
        /// <summary>
        /// No ordering is enforced, so a shadow distance larger than the draw distance, such as 500
        /// against 300, is passed through exactly as given.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void set_MaximumShadowDistance (float value)
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int origTop = stack.Top;
            try
            {
                stack.Push (ref value);
                stack.Call (set_MaximumShadowDistance_Import, origTop);
            }
            finally
            {
                // The last wrapper restores Top in the same way as every other one, so the stack's
                // depth after any call in this class equals its depth before the call.
                stack.Top = origTop;
            }
        }
    }
}
