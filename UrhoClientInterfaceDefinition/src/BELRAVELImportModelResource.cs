/*
 * Exposes operations on Urho3D models to managed code as static wrappers over imported native
 * functions. Every wrapper uses the shared UnmanagedMemoryStack singleton in the same way. It
 * remembers the stack's Top, pushes the arguments in declaration order, invokes the matching
 * import with that remembered Top, pops a result if there is one, and restores Top in a finally
 * block. The model handle always goes first, followed by indices or values, so the native side
 * receives arguments in that same order. The class and method attributes attach an import module
 * name, C++ include text and C++ types as metadata; nothing in this class reads them.
 */
using EngineCommon;
using BELRAVEL;
using BELRAVEL.Extension;
using CodeGenerator;
using System.Numerics;
using Plane = System.Drawing.Rectangle;
using Rect = System.Drawing.Rectangle;
using Size3 = System.Numerics.Vector3;
using static UrhoClientInterfaceDefinition.URHOAppInterface;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportModelResource")]
    [CppAutoBind(IncludeCode = @"#include <Urho3D/Graphics/Geometry.h>
#include <Urho3D/Graphics/Model.h>
#include <Urho3D/Graphics/Skeleton.h>
using namespace Urho3D;")]
    internal partial class BELRAVELImportModelResource
    {
        /// <summary>
        /// Marked CppManual, like the vertex buffer, morph name, skeleton and bone members below.
        /// The return is annotated SharedPtr&lt;Model&gt;, so the handle given back names a C++
        /// shared-owning pointer. The geometry and buffer getters further down return raw pointers
        /// instead.
        /// </summary>
        [CppManual]
        [return: CppType("SharedPtr<Model>")]
        public static NativePtr Model_Clone(NativePtr model, UTF8String cloneName)
        {
            // Every wrapper shares this single instance, which is why each one must leave Top
            // exactly as it found it.
            var s = UnmanagedMemoryStack.Instance;
            // The saved Top marks the start of this call's frame. It is handed to Call and Pop and
            // written back in finally, so all of the frame bookkeeping rests on this one value.
            var top = s.Top;
            try
            {
                // Arguments are pushed in parameter order with the handle first. Reordering these
                // pushes would hand the native code a string where it expects a model.
                s.Push(ref model);
                // The string goes through a Push overload that takes it by value rather than by
                // ref, the same as the name arguments of Model_GetBoneIndexByName and
                // Model_GetBoneByName.
                s.Push(cloneName);
                // Call receives the saved frame start rather than an argument count, so the import
                // is tied to exactly the values pushed since Top was recorded.
                s.Call(Model_Clone_Import, top);

                NativePtr ret = default;
                // Pop is also given the saved Top, which ties the read of the returned handle to
                // this call's frame rather than to wherever the pushes left the stack.
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                // Restoring in finally discards the arguments and result even when Call or Pop
                // throws. Without it, a failed call would leave the shared stack taller, and every
                // later frame would start from a shifted Top.
                s.Top = top;
            }
        }

        /// <summary>
        /// Pushes the BoundingBox struct by ref after the handle. There is no result to pop, so the
        /// frame is simply dropped in finally. Model_GetBoundingBox below reads the box back.
        /// </summary>
        public static void Model_SetBoundingBox(NativePtr model, BoundingBox box)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref box);
                s.Call(Model_SetBoundingBox_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the bounding box by popping a BoundingBox from the frame. Its layout has to
        /// match what the native side writes for the value to be meaningful.
        /// </summary>
        public static BoundingBox Model_GetBoundingBox(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetBoundingBox_Import, top);

                BoundingBox ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Sets the geometry count. No range check happens here or in the geometry wrappers below;
        /// index and lodLevel values pass to the native side unchanged.
        /// </summary>
        public static void Model_SetNumGeometries(NativePtr model, uint num)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref num);
                s.Call(Model_SetNumGeometries_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Reads the geometry count back as a uint popped from the frame.
        /// </summary>
        public static uint Model_GetNumGeometries(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetNumGeometries_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Pushes the geometry index before the LOD count, matching the parameter order. The bool
        /// popped afterward is whatever the native function reported, with no managed-side check.
        /// </summary>
        public static bool Model_SetNumGeometryLodLevels(NativePtr model, uint index, uint num)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref num);
                s.Call(Model_SetNumGeometryLodLevels_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the LOD count of the geometry slot selected by index.
        /// </summary>
        public static uint Model_GetNumGeometryLodLevels(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetNumGeometryLodLevels_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Three values follow the handle: the geometry index, then the LOD level, then the
        /// geometry handle. That handle is annotated Geometry*, a raw pointer rather than a shared
        /// one.
        /// </summary>
        public static bool Model_SetGeometry(NativePtr model, uint index, uint lodLevel, [CppType("Geometry*")] NativePtr geometry)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref lodLevel);
                s.Push(ref geometry);
                s.Call(Model_SetGeometry_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Mirrors Model_SetGeometry without the geometry argument and returns the raw Geometry*
        /// handle stored at that index and LOD level.
        /// </summary>
        [return: CppType("Geometry*")]
        public static NativePtr Model_GetGeometry(NativePtr model, uint index, uint lodLevel)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref lodLevel);
                s.Call(Model_GetGeometry_Import, top);

                NativePtr ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Pushes the center vector by ref after the geometry index; the bool result comes straight
        /// from the native call.
        /// </summary>
        public static bool Model_SetGeometryCenter(NativePtr model, uint index, Vector3 center)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref center);
                s.Call(Model_SetGeometryCenter_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Reads the center of one geometry back as a Vector3 popped from the frame.
        /// </summary>
        public static Vector3 Model_GetGeometryCenter(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetGeometryCenter_Import, top);

                Vector3 ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// The buffer list travels as an ArrayView&lt;NativePtr&gt; pushed by ref. This wrapper
        /// places only the view value itself on the stack, not a separate copy of its elements.
        /// </summary>
        [CppManual]
        public static bool Model_SetVertexBuffers(NativePtr model, ArrayView<NativePtr> buffers)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref buffers);
                s.Call(Model_SetVertexBuffers_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the vertex buffer count, which pairs with Model_GetVertexBuffer for walking the
        /// buffers by index starting at zero.
        /// </summary>
        [CppManual]
        public static uint Model_GetNumVertexBuffers(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetNumVertexBuffers_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns a raw VertexBuffer* handle for the given index.
        /// </summary>
        [CppManual]
        [return: CppType("VertexBuffer*")]
        public static NativePtr Model_GetVertexBuffer(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetVertexBuffer_Import, top);

                NativePtr ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Has the same shape as Model_SetVertexBuffers, with the view carrying index buffer
        /// handles instead.
        /// </summary>
        [CppManual]
        public static bool Model_SetIndexBuffers(NativePtr model, ArrayView<NativePtr> buffers)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref buffers);
                s.Call(Model_SetIndexBuffers_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the index buffer count, which pairs with Model_GetIndexBuffer for walking the
        /// index buffers.
        /// </summary>
        [CppManual]
        public static uint Model_GetNumIndexBuffers(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetNumIndexBuffers_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns a raw IndexBuffer* handle for the given index.
        /// </summary>
        [CppManual]
        [return: CppType("IndexBuffer*")]
        public static NativePtr Model_GetIndexBuffer(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetIndexBuffer_Import, top);

                NativePtr ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the morph count. The morph name, hash and weight getters below take an index
        /// into this set.
        /// </summary>
        public static uint Model_GetNumMorphs(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetNumMorphs_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Together with Model_GetMorphRangeCount, gives a start and a count for the same
        /// bufferIndex. Both come back as single uints popped from the frame.
        /// </summary>
        public static uint Model_GetMorphRangeStart(NativePtr model, uint bufferIndex)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref bufferIndex);
                s.Call(Model_GetMorphRangeStart_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the count half of the range whose start Model_GetMorphRangeStart reads.
        /// </summary>
        public static uint Model_GetMorphRangeCount(NativePtr model, uint bufferIndex)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref bufferIndex);
                s.Call(Model_GetMorphRangeCount_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// The name comes back as a UTF8String popped from the frame, the same path
        /// Model_GetBoneName uses.
        /// </summary>
        [CppManual]
        public static UTF8String Model_GetMorphName(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetMorphName_Import, top);

                UTF8String ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// The hash is returned as a plain uint, whereas Model_GetBoneIndexByHash takes a
        /// StringHash. Callers convert between the two forms themselves.
        /// </summary>
        [CppManual]
        public static uint Model_GetMorphNameHash(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetMorphNameHash_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the weight of the morph at index as a float popped from the frame.
        /// </summary>
        [CppManual]
        public static float Model_GetMorphWeight(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetMorphWeight_Import, top);

                float ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns a bool query result. When it is true, Model_GetSingleBoneIndex below gives the
        /// index of that bone.
        /// </summary>
        public static bool Model_IsSingleBone(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_IsSingleBone_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        public static uint Model_GetSingleBoneIndex(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetSingleBoneIndex_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Two model handles are pushed, the target first and the source second. Swapping the
        /// arguments would copy the skeleton in the opposite direction.
        /// </summary>
        [CppManual]
        public static void Model_CopySkeletonFromModel(NativePtr model, [CppType("Model*")] NativePtr source)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref source);
                s.Call(Model_CopySkeletonFromModel_Import, top);
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the bone count. The index-based bone getters and setters below take indices into
        /// this set.
        /// </summary>
        [CppManual]
        public static uint Model_GetNumBones(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetNumBones_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the root bone's index as a uint popped from the frame.
        /// </summary>
        [CppManual]
        public static uint Model_GetRootBoneIndex(NativePtr model)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Call(Model_GetRootBoneIndex_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns a bone's name by index as a UTF8String.
        /// </summary>
        [CppManual]
        public static UTF8String Model_GetBoneName(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetBoneName_Import, top);

                UTF8String ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Returns the hash form of a bone's name as a uint, the same plain form
        /// Model_GetMorphNameHash uses.
        /// </summary>
        [CppManual]
        public static uint Model_GetBoneNameHash(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetBoneNameHash_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Looks a bone up by name. The UTF8String is pushed by value, and the uint popped back is
        /// whatever index the native lookup reported, including its result when no bone matches.
        /// </summary>
        [CppManual]
        public static uint Model_GetBoneIndexByName(NativePtr model, UTF8String name)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(name);
                s.Call(Model_GetBoneIndexByName_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Looks a bone up by hash. The StringHash is pushed by ref, like the numeric arguments.
        /// </summary>
        [CppManual]
        public static uint Model_GetBoneIndexByHash(NativePtr model, StringHash nameHash)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref nameHash);
                s.Call(Model_GetBoneIndexByHash_Import, top);

                uint ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Annotated as returning a C++ reference. On this side the bone arrives as a BoneSnapshot
        /// popped from the frame; the index-based setters below are how individual bone fields are
        /// written.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Reference)]
        public static BoneSnapshot Model_GetBoneByIndex(NativePtr model, uint index)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Call(Model_GetBoneByIndex_Import, top);

                BoneSnapshot ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Works like Model_GetBoneByIndex but finds the bone by a UTF8String name pushed by value.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Reference)]
        public static BoneSnapshot Model_GetBoneByName(NativePtr model, UTF8String name)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(name);
                s.Call(Model_GetBoneByName_Import, top);

                BoneSnapshot ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Each bone setter pushes the handle, the bone index, then a single value, and pops the
        /// native bool result. Here the bool flag itself is pushed by ref like the other values.
        /// </summary>
        [CppManual]
        public static bool Model_SetBoneAnimated(NativePtr model, uint index, bool animated)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref animated);
                s.Call(Model_SetBoneAnimated_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// The collision mask is a single byte pushed by ref after the bone index.
        /// </summary>
        [CppManual]
        public static bool Model_SetBoneCollisionMask(NativePtr model, uint index, byte collisionMask)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref collisionMask);
                s.Call(Model_SetBoneCollisionMask_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// The radius is a float passed through unchanged, with no range check on the managed side.
        /// </summary>
        [CppManual]
        public static bool Model_SetBoneRadius(NativePtr model, uint index, float radius)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref radius);
                s.Call(Model_SetBoneRadius_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }

        /// <summary>
        /// Pushes one bone's bounding box after its index, mirroring Model_SetBoundingBox for the
        /// whole model.
        /// </summary>
        [CppManual]
        public static bool Model_SetBoneBoundingBox(NativePtr model, uint index, BoundingBox boundingBox)
        {
            var s = UnmanagedMemoryStack.Instance;
            var top = s.Top;
            try
            {
                s.Push(ref model);
                s.Push(ref index);
                s.Push(ref boundingBox);
                s.Call(Model_SetBoneBoundingBox_Import, top);

                bool ret = default;
                s.Pop(out ret, top);
                return ret;
            }
            finally
            {
                s.Top = top;
            }
        }
    }
}
