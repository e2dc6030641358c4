/*
 * Exposes scene functions from the host to a WebAssembly module as static C# methods, covering
 * light group fading, terrain data, fog of war, scene node replication events and skin texture
 * buffers. Every wrapper follows the same pattern on the shared UnmanagedMemoryStack singleton: it
 * records Top as the frame start, pushes arguments in parameter order, calls a parameterless
 * extern import with that frame start, pops any result from the frame start, and restores Top in a
 * finally block. The externs declare no parameters and no return value, so all data crosses the
 * boundary through that shared stack. Each class's WasmImportAttribute module name matches the
 * DllImport library name of its externs.
 */
using CodeGenerator;
using EngineCommon;
using InterfaceDefinitionCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{

    /// <summary>
    /// Groups the light group, terrain data and fog of war imports under one import module. The
    /// methods keep no state of their own; the only thing they share is the process-wide stack
    /// instance, and each call leaves that stack as tall as it found it.
    /// </summary>
    [CodeGenerator.WasmImportAttribute(Module = "BELRAVELImportSceneEnvironment")]
    class BELRAVELImportSceneEnvironment
    {
        #region light_group_manager
        /// <summary>
        /// Takes no arguments, so nothing is pushed and the frame start equals the current top when
        /// Call runs. The bool is then read starting at the frame start.
        /// </summary>
        [CppManual]
        public static bool LightGroup_IsFading()
        {
            var stack = UnmanagedMemoryStack.Instance;
            // The top is captured before anything is pushed, so top marks the start of this call's
            // frame. Everything from top upward belongs to this call until the finally block
            // resets it.
            var top = stack.Top;
            try
            {
                // Passing top tells the call where this frame's data begins, because the extern
                // itself receives nothing through its signature.
                stack.Call(LightGroup_IsFading_Import, top);
                bool result = false;
                // Pop assigns through an out parameter, so the false initializer is never what
                // gets returned. If Pop throws, the exception propagates after the finally block
                // runs.
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                // Resetting Top discards the pushed arguments and the popped result together. The
                // stack height after return therefore equals the height before the call, even when
                // Call or Pop throws.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Declared void and parameterless, so the managed signature carries nothing and the stack
        /// frame carries everything. Its library name must match the module named on the class for
        /// the import to resolve consistently.
        /// </summary>
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void LightGroup_IsFading_Import();

        /// <summary>
        /// Neither pushes nor pops anything. The try/finally still restores Top, in case the import
        /// leaves data on the frame.
        /// </summary>
        [CppManual]
        public static void LightGroup_ResetFade()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(LightGroup_ResetFade_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void LightGroup_ResetFade_Import();

        /// <summary>
        /// Pushes three values above the frame start in parameter order. For example,
        /// StartFade(path, 1.5f, true) lays down path, then 1.5, then true before Call, and the
        /// bool result is read back from the frame start.
        /// </summary>
        [CppManual]
        public static bool LightGroup_StartFade(UTF8String resourcePath, float fadeInTime, bool bakeShadowMap)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // resourcePath is pushed without ref, unlike the other arguments, so it goes
                // through a separate Push overload for UTF8String values.
                stack.Push(resourcePath);
                // ref here refers to the method's own parameter copy, because floats and bools are
                // passed by value. The caller's variables are never referenced by the stack.
                stack.Push(ref fadeInTime);
                stack.Push(ref bakeShadowMap);
                stack.Call(LightGroup_StartFade_Import, top);
                bool result = false;
                // The result is read relative to the frame start top, not from the current top.
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void LightGroup_StartFade_Import();
        #endregion
        #region terrain_data
        /// <summary>
        /// Same frame shape as LightGroup_IsFading: no arguments, one bool read from the frame
        /// start.
        /// </summary>
        [CppManual]
        public static bool TerrainData_HasTerrainData()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(TerrainData_HasTerrainData_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_HasTerrainData_Import();

        /// <summary>
        /// Getter half of a get/set pair; pairs with TerrainData_SetEnabled below.
        /// </summary>
        [CppManual]
        public static bool TerrainData_GetEnabled()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(TerrainData_GetEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_GetEnabled_Import();

        /// <summary>
        /// Unlike LightGroup_ResetFade, this setter pops a bool after the call, so callers get a
        /// status value back from the import as well as setting the flag.
        /// </summary>
        [CppManual]
        public static bool TerrainData_SetEnabled(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The single argument sits directly at the frame start. The bool result is also
                // read from the frame start after Call.
                stack.Push(ref enable);
                stack.Call(TerrainData_SetEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_SetEnabled_Import();

        /// <summary>
        /// Reads the weather-effect flag with the same no-argument, bool-result frame as
        /// TerrainData_GetEnabled.
        /// </summary>
        [CppManual]
        public static bool TerrainData_GetUseWeatherEffect()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(TerrainData_GetUseWeatherEffect_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_GetUseWeatherEffect_Import();

        /// <summary>
        /// Mirrors TerrainData_SetEnabled: one pushed bool, one popped bool, and only the import
        /// differs.
        /// </summary>
        [CppManual]
        public static bool TerrainData_SetUseWeatherEffect(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(TerrainData_SetUseWeatherEffect_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_SetUseWeatherEffect_Import();

        /// <summary>
        /// The result type is Color, so the Pop overload is selected by the out variable's type.
        /// Changing result's declared type changes what is read from the frame.
        /// </summary>
        [CppManual]
        public static Color TerrainData_GetFogColor()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(TerrainData_GetFogColor_Import, top);
                // Default-constructed only to satisfy the declaration; Pop overwrites it through
                // the out parameter.
                Color result = new Color();
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_GetFogColor_Import();

        /// <summary>
        /// Pushes a Color rather than a primitive, then reads a bool status. The argument and the
        /// result have different types but share the same frame start.
        /// </summary>
        [CppManual]
        public static bool TerrainData_SetFogColor(Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref color);
                stack.Call(TerrainData_SetFogColor_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_SetFogColor_Import();

        /// <summary>
        /// Pushes four values in order: the two ints, then the Color, then the flag. For example,
        /// (2, 7, c, false) leaves x=2, y=7, c and false above the frame start when Call runs.
        /// </summary>
        [CppManual]
        public static bool TerrainData_SetCloudShadowColor(int x, int y, Color color, bool immediately)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref color);
                // The flag is pushed last, so it sits above the Color. Swapping this line with the
                // Color push would change the layout the import sees.
                stack.Push(ref immediately);
                stack.Call(TerrainData_SetCloudShadowColor_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_SetCloudShadowColor_Import();

        /// <summary>
        /// Takes no arguments and returns nothing; the frame is empty apart from anything the
        /// import itself writes.
        /// </summary>
        [CppManual]
        public static void TerrainData_RefreshCloudShadow()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(TerrainData_RefreshCloudShadow_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void TerrainData_RefreshCloudShadow_Import();
        #endregion
        #region fogofwar
        /// <summary>
        /// Takes one bool and returns one bool, using the same frame shape as the terrain setters
        /// but on the fog of war import.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_Open(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(FogOfWar_Open_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_Open_Import();

        /// <summary>
        /// Getter with no arguments that reads back a single bool from the frame start.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_IsOpen()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_IsOpen_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_IsOpen_Import();

        /// <summary>
        /// Separate from FogOfWar_IsOpen: it calls a different import even though the frame shape
        /// is identical.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_GetEnabled()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetEnabled_Import();

        /// <summary>
        /// Pairs with FogOfWar_GetEnabled. It also pops a bool status after pushing the new value.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_SetEnabled(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(FogOfWar_SetEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_SetEnabled_Import();

        /// <summary>
        /// Returns an IntVector2 read from the frame start. The Pop overload follows the out
        /// variable's type, as with the Color getters.
        /// </summary>
        [CppManual]
        public static IntVector2 FogOfWar_GetSize()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetSize_Import, top);
                IntVector2 result = new IntVector2();
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetSize_Import();

        /// <summary>
        /// Float getter; the 0 initializer is replaced by Pop before return.
        /// </summary>
        [CppManual]
        public static float FogOfWar_GetBlend()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetBlend_Import, top);
                float result = 0;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetBlend_Import();

        /// <summary>
        /// Same frame shape as FogOfWar_GetBlend: no arguments and one float read back.
        /// </summary>
        [CppManual]
        public static float FogOfWar_GetOpenSpeed()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetOpenSpeed_Import, top);
                float result = 0;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetOpenSpeed_Import();

        /// <summary>
        /// Third float getter with the identical pattern; only the extern differs.
        /// </summary>
        [CppManual]
        public static float FogOfWar_GetBrightness()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetBrightness_Import, top);
                float result = 0;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetBrightness_Import();

        /// <summary>
        /// Returns a Color with the same frame shape as TerrainData_GetFogColor, but through the
        /// fog of war import.
        /// </summary>
        [CppManual]
        public static Color FogOfWar_GetFogColor()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetFogColor_Import, top);
                Color result = new Color();
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetFogColor_Import();

        /// <summary>
        /// Color getter matching FogOfWar_GetFogColor's frame shape.
        /// </summary>
        [CppManual]
        public static Color FogOfWar_GetRangeColor()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_GetRangeColor_Import, top);
                Color result = new Color();
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_GetRangeColor_Import();

        /// <summary>
        /// Pushes five values in parameter order, three floats then two Colors. For example, (0.5f,
        /// 2f, 1f, fog, range) stacks 0.5, 2, 1, fog, range above the frame start, and the bool
        /// status is read from the frame start afterwards.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_SetAttributes(float blend, float openSpeed, float brightness, Color fogColor, Color fogRangeColor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref blend);
                stack.Push(ref openSpeed);
                stack.Push(ref brightness);
                // The two Colors follow the three floats. Their order matches the parameters, so
                // fogColor sits below fogRangeColor.
                stack.Push(ref fogColor);
                stack.Push(ref fogRangeColor);
                stack.Call(FogOfWar_SetAttributes_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_SetAttributes_Import();

        /// <summary>
        /// Pushes x, y, weight, immediately in that order and reads back a bool. The frame layout
        /// is identical to FogOfWar_AddWeight and FogOfWar_MixWeight, so the three differ only in
        /// which import is called.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_SetWeight(int x, int y, float weight, bool immediately)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref weight);
                // The flag is the last value pushed, after the float weight.
                stack.Push(ref immediately);
                stack.Call(FogOfWar_SetWeight_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_SetWeight_Import();

        /// <summary>
        /// Same argument layout as FogOfWar_SetWeight. Any change to the push order here has to
        /// stay consistent with the import it calls.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_AddWeight(int x, int y, float weight, bool immediately)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref weight);
                stack.Push(ref immediately);
                stack.Call(FogOfWar_AddWeight_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_AddWeight_Import();

        /// <summary>
        /// Third member of the weight trio, with an identical frame and a different import.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_MixWeight(int x, int y, float weight, bool immediately)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref weight);
                stack.Push(ref immediately);
                stack.Call(FogOfWar_MixWeight_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_MixWeight_Import();

        /// <summary>
        /// Pushes one bool and pops one bool, using the same frame shape as FogOfWar_SetEnabled.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_Refresh(bool force)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref force);
                stack.Call(FogOfWar_Refresh_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_Refresh_Import();

        /// <summary>
        /// Takes no arguments and returns a bool status from the frame start.
        /// </summary>
        [CppManual]
        public static bool FogOfWar_SwapLayer()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(FogOfWar_SwapLayer_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneEnvironment")]
        [WasmImportLinkage]
        private static extern void FogOfWar_SwapLayer_Import();
        #endregion
    }

    /// <summary>
    /// Holds the node replication event switches. Unlike the environment class, its methods carry
    /// no CppManual attribute, but the stack frame pattern is the same.
    /// </summary>
    [CodeGenerator.WasmImportAttribute(Module = "BELRAVELImportSceneGraph")]
    class BELRAVELImportSceneGraph
    {
        #region scene_replication_enabled
        /// <summary>
        /// Setter that pushes one bool and pops nothing. Top is still restored in the finally
        /// block, which drops the pushed bool.
        /// </summary>
        public static void SetNodeReplicatedEventEnabled(bool enabled)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The only value in the frame, placed directly at the frame start.
                stack.Push(ref enabled);
                stack.Call(SetNodeReplicatedEventEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneGraph")]
        [WasmImportLinkage]
        private static extern void SetNodeReplicatedEventEnabled_Import();

        /// <summary>
        /// Reads the replicated-event flag as a bool from the frame start.
        /// </summary>
        public static bool IsNodeReplicatedEventEnabled()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(IsNodeReplicatedEventEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneGraph")]
        [WasmImportLinkage]
        private static extern void IsNodeReplicatedEventEnabled_Import();

        /// <summary>
        /// Same frame shape as SetNodeReplicatedEventEnabled, with its own import.
        /// </summary>
        public static void SetNodeUnreplicatedEventEnabled(bool enabled)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref enabled);
                stack.Call(SetNodeUnreplicatedEventEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneGraph")]
        [WasmImportLinkage]
        private static extern void SetNodeUnreplicatedEventEnabled_Import();

        /// <summary>
        /// Getter pairing with SetNodeUnreplicatedEventEnabled.
        /// </summary>
        public static bool IsNodeUnreplicatedEventEnabled()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(IsNodeUnreplicatedEventEnabled_Import, top);
                bool result = false;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSceneGraph")]
        [WasmImportLinkage]
        private static extern void IsNodeUnreplicatedEventEnabled_Import();
        #endregion
    }
    /// <summary>
    /// The CppAutoBind IncludeCode text carries the Urho3D headers for SkinTextureBuffer and
    /// Texture2D plus a using directive, attached to this import module.
    /// </summary>
    [CodeGenerator.WasmImportAttribute(Module = "BELRAVELImportSkinTextureBuffer")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/SkinTextureBuffer.h>
#include <Urho3D/Graphics/Texture2D.h>
using namespace Urho3D;")]
    class BELRAVELImportSkinTextureBuffer
    {
        /// <summary>
        /// The return attribute labels the returned NativePtr with the C++ type Texture2D*; on the
        /// C# side the value stays an opaque NativePtr.
        /// </summary>
        [return: CodeGenerator.CppType("Texture2D*")]
        public static NativePtr SkinTextureBuffer_GetSkinTexture(NativePtr skinTextureBuffer)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The buffer pointer is pushed as a plain value, and the result pointer is then
                // read from the same frame start.
                stack.Push(ref skinTextureBuffer);
                stack.Call(SkinTextureBuffer_GetSkinTexture_Import, top);
                // Default-constructed and then overwritten by Pop; the method itself never
                // dereferences the pointer.
                NativePtr result = new NativePtr();
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [DllImport("BELRAVELImportSkinTextureBuffer")]
        [WasmImportLinkage]
        private static extern void SkinTextureBuffer_GetSkinTexture_Import();
    }
}
