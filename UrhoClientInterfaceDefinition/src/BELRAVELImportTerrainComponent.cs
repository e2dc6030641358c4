/*
 * Wraps native terrain operations as static managed methods over parameterless WebAssembly imports
 * from the BELRAVELImportTerrainComponent module. Each wrapper saves the shared
 * UnmanagedMemoryStack's Top, pushes the terrain pointer and then its other arguments in parameter
 * order, and runs the matching import with the saved Top. Getters then pop one result, using the
 * same saved Top, before returning. A finally block puts Top back, so every wrapper leaves the
 * stack where it found it, including when Call or Pop throws. Because the imports declare no
 * parameters or results, push order and pushed types are the whole contract with the native side.
 */
#nullable enable
#pragma warning disable 1591
using System;
namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name here matches the DllImport library name on every extern below. The CppAuto
    /// attribute on the next line carries C++ include and using lines that name Urho3D's Terrain
    /// and Node headers for the native side of these bindings.
    /// </summary>
    [CodeGenerator.WasmImportAttribute(Module = "BELRAVELImportTerrainComponent")]
    [CodeGenerator.CppAutoBindAttribute(IncludeCode = "#include <Urho3D/Graphics/Terrain.h>\r\n#include <Urho3D/Scene/Node.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportTerrainComponent
    {
        /// <summary>
        /// Like every extern in this class, this import takes no parameters and returns void.
        /// Arguments and results travel only through UnmanagedMemoryStack, so the compiler cannot
        /// check that the native side reads what the wrapper pushes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_ApplyHeightMap_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetCastShadows_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetDrawDistance_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetEastNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetHeight_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetHeightMap_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetLightMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetLodBias_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetMaterial_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetMaxLights_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetMaxLodLevels_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetNeighborPatch_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetNormal_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetNorthNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetNumPatches_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetNumVertices_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetOcclusionLodLevel_Import();
        /// <summary>
        /// Separate from Terrain_GetPatchAt_Import below: this one is driven with an index, while
        /// the other is driven with x and z coordinates.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetPatch_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetPatchAt_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetPatchSize_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetShadowDistance_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetShadowMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetSmoothing_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetSouthNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetSpacing_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetViewMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetWestNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_GetZoneMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_HeightMapToWorld_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsBeach_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsOccludee_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsOccluder_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsSplineRoad_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsSplitStyle_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_IsVisible_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetCastShadows_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetDrawDistance_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetEastNeighbor_Import();
        /// <summary>
        /// This import is the only setter here whose wrapper pops a result afterwards, so it must
        /// leave a bool in the frame.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetHeightMap_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetLightMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetLodBias_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetMaterial_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetMaxLights_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetMaxLodLevels_Import();
        /// <summary>
        /// This import receives five pointers in a single frame: the terrain, then north, south,
        /// west and east.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetNeighbors_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetNorthNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetOccludee_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetOccluder_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetOcclusionLodLevel_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetPatchSize_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetShadowDistance_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetShadowMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetSmoothing_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetSouthNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetSpacing_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetViewMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetWestNeighbor_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_SetZoneMask_Import();
        [System.Runtime.InteropServices.DllImport("BELRAVELImportTerrainComponent")]
        [System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void Terrain_WorldToHeightMap_Import();
        /// <summary>
        /// Sets the patch size by pushing terrain, then size, and running the import. No range
        /// check is made here, so zero or negative sizes reach native code unchanged.
        /// </summary>
        public static void Terrain_SetPatchSize(EngineCommon.NativePtr terrain, int size)
        {
            // Instance is one stack shared by every wrapper in this class. Each call must
            // therefore return Top to the value it found, or later calls would start their frames
            // at a shifted position.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // The saved Top marks where this call's frame starts. It is handed to Call as the
            // frame base and written back in finally.
            int top = stack.Top;
            try
            {
                // The terrain pointer always goes first. Every wrapper below keeps that position,
                // so the native side can find the target object at the start of the frame.
                stack.Push(terrain);
                stack.Push(size);
                // The import itself takes nothing, so all it has to work with is what was pushed
                // above the saved Top.
                stack.Call(Terrain_SetPatchSize_Import, top);
            }
            finally
            {
                // Restoring Top discards the pushed arguments whether Call returns or throws. For
                // example, if Top is 64 on entry, it is 64 again on exit, whatever the two pushes
                // added.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Getter pattern: push the terrain pointer, run the import, then Pop the Int32 with the
        /// same saved Top given to Call. The return inside try still runs finally, so Top is reset
        /// after the value has been copied out.
        /// </summary>
        public static Int32 Terrain_GetPatchSize(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                // The result is read only after Call returns, so the import must have written it
                // into this call's frame by then.
                stack.Call(Terrain_GetPatchSize_Import, top);
                { Int32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                // This runs after the return value has already been taken from the stack, so
                // dropping the frame here cannot lose the result.
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the spacing as one System.Numerics.Vector3 after the pointer. No per-component
        /// checks are made, so zero or negative components go to native code as given.
        /// </summary>
        public static void Terrain_SetSpacing(EngineCommon.NativePtr terrain, System.Numerics.Vector3 spacing)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(spacing);
                stack.Call(Terrain_SetSpacing_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The local result starts as default, with all components zero. Pop's out parameter must
        /// assign it, so the returned vector is always the popped value.
        /// </summary>
        public static System.Numerics.Vector3 Terrain_GetSpacing(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetSpacing_Import, top);
                { System.Numerics.Vector3 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the vertex counts as this namespace's IntVector2, popped as one struct rather
        /// than as two separate integers.
        /// </summary>
        public static UrhoClientInterfaceDefinition.IntVector2 Terrain_GetNumVertices(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetNumVertices_Import, top);
                { UrhoClientInterfaceDefinition.IntVector2 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same shape as Terrain_GetNumVertices: one pointer pushed, one IntVector2 popped. The two
        /// values come from separate import round trips.
        /// </summary>
        public static UrhoClientInterfaceDefinition.IntVector2 Terrain_GetNumPatches(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetNumPatches_Import, top);
                { UrhoClientInterfaceDefinition.IntVector2 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// levels is UInt32, so no negative count can be pushed. Zero or very large values still
        /// pass through unchanged.
        /// </summary>
        public static void Terrain_SetMaxLodLevels(EngineCommon.NativePtr terrain, UInt32 levels)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(levels);
                stack.Call(Terrain_SetMaxLodLevels_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a UInt32 using the saved Top. The initial 0 is always replaced by Pop's out value.
        /// </summary>
        public static UInt32 Terrain_GetMaxLodLevels(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetMaxLodLevels_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the level as UInt32 after the pointer, with no comparison against
        /// Terrain_GetMaxLodLevels on the managed side.
        /// </summary>
        public static void Terrain_SetOcclusionLodLevel(EngineCommon.NativePtr terrain, UInt32 level)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(level);
                stack.Call(Terrain_SetOcclusionLodLevel_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads back the occlusion level through its own import, with no caching here. Each call
        /// is a full round trip across the stack.
        /// </summary>
        public static UInt32 Terrain_GetOcclusionLodLevel(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetOcclusionLodLevel_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the bool flag after the pointer. How many bytes a bool occupies is decided by
        /// UnmanagedMemoryStack.Push, and the native side must match that.
        /// </summary>
        public static void Terrain_SetSmoothing(EngineCommon.NativePtr terrain, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(enable);
                stack.Call(Terrain_SetSmoothing_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a Boolean with the saved Top. Boolean and bool are the same type, so this matches
        /// the declaration of Terrain_SetSmoothing.
        /// </summary>
        public static Boolean Terrain_GetSmoothing(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetSmoothing_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The CppBind value ties this wrapper to the native SetHeightMap. Unlike the other
        /// setters, it pops a bool after the call, so the caller can see the native method's return
        /// value.
        /// </summary>
        [CodeGenerator.CppBindAttribute(MethodName="SetHeightMap")]
        public static bool Terrain_SetHeightMap(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Image*")] EngineCommon.NativePtr image)
        {
            // This wrapper has two pushes and one pop in the same frame. The result is taken only
            // after both arguments have been consumed by the import.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(image);
                stack.Call(Terrain_SetHeightMap_Import, top);
                { bool result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The CppType value marks the returned NativePtr as an Image pointer. The caller gets only
        /// the pointer value, with no managed wrapper around it.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Image*")]
        public static EngineCommon.NativePtr Terrain_GetHeightMap(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Only the terrain pointer is pushed, so the frame carries the target object but
                // no lookup arguments.
                stack.Push(terrain);
                stack.Call(Terrain_GetHeightMap_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// The material pointer is typed as Material* for the native side. It is pushed second,
        /// directly after the terrain it is assigned to.
        /// </summary>
        public static void Terrain_SetMaterial(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Material*")] EngineCommon.NativePtr material)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(material);
                stack.Call(Terrain_SetMaterial_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a NativePtr typed Material*. It starts as default(NativePtr) and is always
        /// overwritten by Pop.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Material*")]
        public static EngineCommon.NativePtr Terrain_GetMaterial(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetMaterial_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Sets one neighbor per call. Terrain_SetNeighbors below sets all four in a single round
        /// trip.
        /// </summary>
        public static void Terrain_SetNorthNeighbor(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr neighbor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // terrain comes before neighbor. Both are NativePtr, so swapping these two pushes
                // would still compile but would hand the native side the objects the wrong way
                // round.
                stack.Push(terrain);
                stack.Push(neighbor);
                stack.Call(Terrain_SetNorthNeighbor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame layout as Terrain_SetNorthNeighbor (terrain, then the neighbor), but it runs
        /// the south import.
        /// </summary>
        public static void Terrain_SetSouthNeighbor(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr neighbor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(neighbor);
                stack.Call(Terrain_SetSouthNeighbor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same two-pointer frame as the other single-neighbor setters, sent to the west import.
        /// </summary>
        public static void Terrain_SetWestNeighbor(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr neighbor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(neighbor);
                stack.Call(Terrain_SetWestNeighbor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same two-pointer frame as the other single-neighbor setters, sent to the east import.
        /// </summary>
        public static void Terrain_SetEastNeighbor(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr neighbor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(neighbor);
                stack.Call(Terrain_SetEastNeighbor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes all four neighbors in one frame. Every parameter is NativePtr, so the order of
        /// the pushes is the only thing telling the native side which side each pointer belongs to.
        /// </summary>
        public static void Terrain_SetNeighbors(EngineCommon.NativePtr terrain, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr north, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr south, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr west, [CodeGenerator.CppTypeAttribute("Terrain*")] EngineCommon.NativePtr east)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                // The order is north, south, west, east, matching the parameter list. Reordering
                // any two of these lines would attach those neighbors to the wrong sides without
                // any error.
                stack.Push(north);
                stack.Push(south);
                stack.Push(west);
                stack.Push(east);
                // One import call consumes all five pushed pointers. Top is reset once in finally,
                // no matter how many values were pushed.
                stack.Call(Terrain_SetNeighbors_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Returns the north neighbor as a raw pointer typed Terrain*. Its value comes only from
        /// the native side.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Terrain*")]
        public static EngineCommon.NativePtr Terrain_GetNorthNeighbor(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Lookup getters push only the terrain pointer. The direction is chosen by which
                // import runs, not by an argument.
                stack.Push(terrain);
                stack.Call(Terrain_GetNorthNeighbor_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame as the other neighbor getters, read through the south import.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Terrain*")]
        public static EngineCommon.NativePtr Terrain_GetSouthNeighbor(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetSouthNeighbor_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame as the other neighbor getters, read through the west import.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Terrain*")]
        public static EngineCommon.NativePtr Terrain_GetWestNeighbor(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetWestNeighbor_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame as the other neighbor getters, read through the east import.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("Terrain*")]
        public static EngineCommon.NativePtr Terrain_GetEastNeighbor(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetEastNeighbor_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes a world position after the pointer and pops a float. The position is not checked
        /// against the terrain's extent here, so positions outside it are sent as given.
        /// </summary>
        public static float Terrain_GetHeight(EngineCommon.NativePtr terrain, System.Numerics.Vector3 worldPosition)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(worldPosition);
                stack.Call(Terrain_GetHeight_Import, top);
                { float result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same input frame as Terrain_GetHeight, but the result popped is a Vector3 rather than a
        /// float.
        /// </summary>
        public static System.Numerics.Vector3 Terrain_GetNormal(EngineCommon.NativePtr terrain, System.Numerics.Vector3 worldPosition)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(worldPosition);
                stack.Call(Terrain_GetNormal_Import, top);
                { System.Numerics.Vector3 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the two Int32 coordinates after the pointer, x before y, and pops a bool.
        /// Negative values are passed through unchanged.
        /// </summary>
        public static bool Terrain_IsSplineRoad(EngineCommon.NativePtr terrain, Int32 x, Int32 y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                // x must be pushed before y. Both are Int32, so reversing these lines would
                // compile and silently swap the coordinates.
                stack.Push(x);
                stack.Push(y);
                stack.Call(Terrain_IsSplineRoad_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same frame as Terrain_IsSplineRoad (pointer, x, y), read through its own import.
        /// </summary>
        public static bool Terrain_IsBeach(EngineCommon.NativePtr terrain, Int32 x, Int32 y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(x);
                stack.Push(y);
                stack.Call(Terrain_IsBeach_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same three-value frame as Terrain_IsBeach, with a bool popped on return.
        /// </summary>
        public static bool Terrain_IsSplitStyle(EngineCommon.NativePtr terrain, Int32 x, Int32 y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(x);
                stack.Push(y);
                stack.Call(Terrain_IsSplitStyle_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Goes from a world-space Vector3 to an IntVector2. This is the opposite direction of
        /// Terrain_HeightMapToWorld, but nothing on the managed side links the two calls.
        /// </summary>
        public static UrhoClientInterfaceDefinition.IntVector2 Terrain_WorldToHeightMap(EngineCommon.NativePtr terrain, System.Numerics.Vector3 worldPosition)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(worldPosition);
                // The integer result is produced entirely by the import. No rounding or clamping
                // of the position happens in this wrapper.
                stack.Call(Terrain_WorldToHeightMap_Import, top);
                { UrhoClientInterfaceDefinition.IntVector2 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes an IntVector2 as one struct and pops a Vector3. Together with
        /// Terrain_WorldToHeightMap this gives conversions in both directions, each a separate
        /// round trip.
        /// </summary>
        public static System.Numerics.Vector3 Terrain_HeightMapToWorld(EngineCommon.NativePtr terrain, UrhoClientInterfaceDefinition.IntVector2 pixelPosition)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(pixelPosition);
                stack.Call(Terrain_HeightMapToWorld_Import, top);
                { System.Numerics.Vector3 result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Fetches a patch by UInt32 index, so negative indexes cannot be pushed. Range is not
        /// checked against Terrain_GetNumPatches here.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("TerrainPatch*")]
        public static EngineCommon.NativePtr Terrain_GetPatch(EngineCommon.NativePtr terrain, UInt32 index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(index);
                stack.Call(Terrain_GetPatch_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Has its own import, Terrain_GetPatchAt_Import, while its CppBind value names the native
        /// GetPatch. This lets two managed entry points, one taking an index and one taking x and
        /// z, bind to the same native method name.
        /// </summary>
        [CodeGenerator.CppBindAttribute(MethodName="GetPatch")]
        [return: CodeGenerator.CppTypeAttribute("TerrainPatch*")]
        public static EngineCommon.NativePtr Terrain_GetPatchAt(EngineCommon.NativePtr terrain, Int32 x, Int32 z)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                // x goes before z. Both are Int32, so the push order alone tells the native side
                // which is which.
                stack.Push(x);
                stack.Push(z);
                stack.Call(Terrain_GetPatchAt_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Takes the same x and z frame as Terrain_GetPatchAt but runs a different import. The
        /// popped pointer is typed TerrainPatch*.
        /// </summary>
        [return: CodeGenerator.CppTypeAttribute("TerrainPatch*")]
        public static EngineCommon.NativePtr Terrain_GetNeighborPatch(EngineCommon.NativePtr terrain, Int32 x, Int32 z)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(x);
                stack.Push(z);
                stack.Call(Terrain_GetNeighborPatch_Import, top);
                { EngineCommon.NativePtr result = default; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the float distance after the pointer. Zero or negative values are not filtered
        /// here.
        /// </summary>
        public static void Terrain_SetDrawDistance(EngineCommon.NativePtr terrain, float distance)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(distance);
                stack.Call(Terrain_SetDrawDistance_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a float with the saved Top. The initial 0 is always replaced by the popped value.
        /// </summary>
        public static float Terrain_GetDrawDistance(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetDrawDistance_Import, top);
                { float result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same single-float frame as Terrain_SetDrawDistance, but sent to the shadow-distance
        /// import.
        /// </summary>
        public static void Terrain_SetShadowDistance(EngineCommon.NativePtr terrain, float distance)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(distance);
                stack.Call(Terrain_SetShadowDistance_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the shadow distance through its own import. It shares no state with
        /// Terrain_GetDrawDistance.
        /// </summary>
        public static float Terrain_GetShadowDistance(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetShadowDistance_Import, top);
                { float result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the float bias after the pointer, with no range check in managed code.
        /// </summary>
        public static void Terrain_SetLodBias(EngineCommon.NativePtr terrain, float bias)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(bias);
                stack.Call(Terrain_SetLodBias_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops the bias as a float. Like every getter here, it pushes only the terrain pointer.
        /// </summary>
        public static float Terrain_GetLodBias(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetLodBias_Import, top);
                { float result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the mask as a full UInt32, so every bit reaches native code. For example, 0x5
        /// arrives with bits 0 and 2 set.
        /// </summary>
        public static void Terrain_SetViewMask(EngineCommon.NativePtr terrain, UInt32 mask)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(mask);
                stack.Call(Terrain_SetViewMask_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops the mask as a UInt32. If the native side writes nothing, the popped value depends
        /// entirely on Pop, not on the initial 0.
        /// </summary>
        public static UInt32 Terrain_GetViewMask(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetViewMask_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same UInt32 mask frame as Terrain_SetViewMask, sent to the light-mask import.
        /// </summary>
        public static void Terrain_SetLightMask(EngineCommon.NativePtr terrain, UInt32 mask)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(mask);
                stack.Call(Terrain_SetLightMask_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the light mask through its own import, using one push and one pop.
        /// </summary>
        public static UInt32 Terrain_GetLightMask(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetLightMask_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same UInt32 mask frame as the other mask setters, sent to the shadow-mask import.
        /// </summary>
        public static void Terrain_SetShadowMask(EngineCommon.NativePtr terrain, UInt32 mask)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(mask);
                stack.Call(Terrain_SetShadowMask_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops the shadow mask as a UInt32 using the saved frame base.
        /// </summary>
        public static UInt32 Terrain_GetShadowMask(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetShadowMask_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Same UInt32 mask frame as the other mask setters, sent to the zone-mask import.
        /// </summary>
        public static void Terrain_SetZoneMask(EngineCommon.NativePtr terrain, UInt32 mask)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(mask);
                stack.Call(Terrain_SetZoneMask_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the zone mask. Together with the three mask getters above, it shows that each mask
        /// has its own import pair.
        /// </summary>
        public static UInt32 Terrain_GetZoneMask(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetZoneMask_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// num is UInt32, so no negative count can be pushed. Zero is passed through unchanged.
        /// </summary>
        public static void Terrain_SetMaxLights(EngineCommon.NativePtr terrain, UInt32 num)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(num);
                stack.Call(Terrain_SetMaxLights_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops the light count as a UInt32 through its own import.
        /// </summary>
        public static UInt32 Terrain_GetMaxLights(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetMaxLights_Import, top);
                { UInt32 result = 0; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the bool flag after the pointer. It has the same frame shape as
        /// Terrain_SetSmoothing but runs a different import.
        /// </summary>
        public static void Terrain_SetCastShadows(EngineCommon.NativePtr terrain, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(enable);
                stack.Call(Terrain_SetCastShadows_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pops a Boolean with the saved Top, like the other flag getters in this class.
        /// </summary>
        public static Boolean Terrain_GetCastShadows(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_GetCastShadows_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Single bool frame, sent to the occluder import. Each flag has its own setter and getter
        /// import.
        /// </summary>
        public static void Terrain_SetOccluder(EngineCommon.NativePtr terrain, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(enable);
                stack.Call(Terrain_SetOccluder_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the occluder flag. The getter uses the Is prefix while its setter is
        /// Terrain_SetOccluder.
        /// </summary>
        public static Boolean Terrain_IsOccluder(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_IsOccluder_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Single bool frame, sent to the occludee import.
        /// </summary>
        public static void Terrain_SetOccludee(EngineCommon.NativePtr terrain, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Push(enable);
                stack.Call(Terrain_SetOccludee_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Reads the occludee flag with one push and one pop, like the other Boolean getters.
        /// </summary>
        public static Boolean Terrain_IsOccludee(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_IsOccludee_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Read-only: this class has no matching visibility setter. It pops a Boolean with the
        /// saved Top.
        /// </summary>
        public static bool Terrain_IsVisible(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                stack.Call(Terrain_IsVisible_Import, top);
                { Boolean result = false; stack.Pop(out result, top); return result; }
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the terrain pointer and pops nothing, so the only effect is whatever the
        /// import does on the native side.
        /// </summary>
        public static void Terrain_ApplyHeightMap(EngineCommon.NativePtr terrain)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(terrain);
                // With no result to read, the frame is discarded right after this call returns.
                stack.Call(Terrain_ApplyHeightMap_Import, top);
            }
            finally
            {
                // This is the same reset as in every wrapper. Top returns to the saved base even
                // if Call throws.
                stack.Top = top;
            }
        }
    }
}
#pragma warning restore 1591
#nullable restore
