/*
 * Declares the host's model-resource imports as static externs in library
 * BELRAVELImportModelResource, one per entry point. None takes parameters or returns a value, so
 * whatever they take or give back must cross on the shared UnmanagedMemoryStack, as in the
 * locomotion wrappers. Each method's name equals its EntryPoint; only the EntryPoint string
 * decides which host function gets bound.
 */
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Imports for BELRAVELImportModelResource, which names them through `using static`.
    /// </summary>
    internal static class URHOAppInterface
    {
        /// <summary>
        /// Under the EngineHost Engine, any library whose name starts with BELRAVEL resolves to one
        /// native shim, and Dispatch receives only the entry name as text.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_Clone_Import")]
        [WasmImportLinkage]
        internal static extern void Model_Clone_Import();
        /// <summary>
        /// On a WebAssembly build, WasmImportLinkage makes the library name the import module and
        /// EntryPoint the import name, so both strings must match what the host provides.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_CopySkeletonFromModel_Import")]
        [WasmImportLinkage]
        internal static extern void Model_CopySkeletonFromModel_Import();
        /// <summary>
        /// Outside WebAssembly, each entry is bound on its first call, so a misspelled EntryPoint
        /// fails with EntryPointNotFoundException at that call rather than when the class loads.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneByIndex_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneByIndex_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneByName_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneByName_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneIndexByHash_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneIndexByHash_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneIndexByName_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneIndexByName_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneNameHash_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneNameHash_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoneName_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoneName_Import();
        /// <summary>
        /// Dispatch records each call as an ImportCall holding the entry name and the argument
        /// bytes from Start to Top. Tests can inspect those bytes to check what a binding pushed
        /// for, say, Model_GetBoundingBox_Import.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetBoundingBox_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetBoundingBox_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetGeometryCenter_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetGeometryCenter_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetGeometry_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetGeometry_Import();
        /// <summary>
        /// Dispatch drops Top back to Start before answering, so leftover arguments never sit under
        /// the popped result.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetIndexBuffer_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetIndexBuffer_Import();
        /// <summary>
        /// A handler in Engine.Handlers under an entry name such as Model_GetMorphWeight_Import
        /// replaces the zero answer. It reads arguments forward through ImportArgs and pushes its
        /// result with Return, ReturnSpan or ReturnUtf8.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetMorphNameHash_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetMorphNameHash_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetMorphName_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetMorphName_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetMorphRangeCount_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetMorphRangeCount_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetMorphRangeStart_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetMorphRangeStart_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetMorphWeight_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetMorphWeight_Import();
        /// <summary>
        /// Without a handler the answer is 4096 zero bytes. A count popped after
        /// Model_GetNumBones_Import then reads 0, and a bool popped after Model_IsSingleBone_Import
        /// reads false.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumBones_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumBones_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumGeometries_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumGeometries_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumGeometryLodLevels_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumGeometryLodLevels_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumIndexBuffers_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumIndexBuffers_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumMorphs_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumMorphs_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetNumVertexBuffers_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetNumVertexBuffers_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetRootBoneIndex_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetRootBoneIndex_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetSingleBoneIndex_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetSingleBoneIndex_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_GetVertexBuffer_Import")]
        [WasmImportLinkage]
        internal static extern void Model_GetVertexBuffer_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_IsSingleBone_Import")]
        [WasmImportLinkage]
        internal static extern void Model_IsSingleBone_Import();
        /// <summary>
        /// Setters use the same answer path; a binding that pops nothing leaves the zero bytes
        /// above its frame until it restores Top.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetBoneAnimated_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetBoneAnimated_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetBoneBoundingBox_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetBoneBoundingBox_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetBoneCollisionMask_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetBoneCollisionMask_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetBoneRadius_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetBoneRadius_Import();
        /// <summary>
        /// Handlers and recorded calls are keyed by entry name alone, so the Model_ prefix is all
        /// that separates these from entries of other BELRAVEL libraries sharing the shim.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetBoundingBox_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetBoundingBox_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetGeometryCenter_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetGeometryCenter_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetGeometry_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetGeometry_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetIndexBuffers_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetIndexBuffers_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetNumGeometries_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetNumGeometries_Import();
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetNumGeometryLodLevels_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetNumGeometryLodLevels_Import();
        /// <summary>
        /// A new import needs an extern here with matching method and EntryPoint names and a host
        /// function of that name; under EngineHost it runs without a handler and answers zeros.
        /// </summary>
        [DllImport("BELRAVELImportModelResource", EntryPoint = "Model_SetVertexBuffers_Import")]
        [WasmImportLinkage]
        internal static extern void Model_SetVertexBuffers_Import();
    }
}
