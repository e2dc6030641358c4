/*
 * Exposes the engine's physics world operations to managed code by passing each call's data
 * through one shared unmanaged memory stack instead of native parameters. Each public wrapper
 * first records the stack's Top. It then pushes the world pointer and its other arguments in
 * declaration order, and calls a matching parameterless import with the recorded start offset.
 * Query wrappers then pop their result using that same offset. Each finally block restores Top, so
 * every call leaves the stack as it found it, even when Call or Pop throws. The imports have no
 * signature, so the push order in each wrapper and the order the native export reads are the only
 * contract between the two sides.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using UrhoClientInterfaceDefinition;

namespace UrhoClientInterfaceDefinition
{
    //
    // Summary:
    //     The physics simulation world, which can contain physics objects and joints. Should be created as a subsystem
    //     of, and direct child node of the scene.
    [WasmImport(Module = "BELRAVELImportPhysicsWorld")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Physics/PhysicsWorld.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportPhysicsWorld
    {

        //
        // Summary:
        //     Render physics collision geometry for visualization.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   depthTest:
        //     if true, render with depth test enabled
        public static void PhysicsWorld_DrawDebugGeometry(NativePtr physicsWorld, bool depthTest)
        {
            // Every wrapper fetches the same singleton stack, so all calls in this class share one
            // Top value.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // This is the start of this call's frame. For example, if Top is 64 here, Call and the
            // finally block both receive 64, and everything pushed after it is dropped when Top is
            // reset.
            int offset = stack.Top;
            try
            {
                // The world pointer always goes first, and every wrapper in this class pushes it
                // as the leading value.
                stack.Push<NativePtr>(ref physicsWorld);
                // The flag goes second. Only its position identifies it, so the native export has
                // to read it after the pointer.
                stack.Push<bool>(ref depthTest);
                // Call is handed the frame start, the offset where the world pointer was written,
                // not the current Top. Nothing is popped because no value comes back.
                stack.Call(PhysicsWorld_DrawDebugGeometry_Import, offset);
            }
            finally
            {
                // This runs on success and on exception, so a throwing Call cannot leave the two
                // pushed values above the saved Top for the next wrapper.
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return physics internal simulation update FPS.
        //
        // Parameters:
        //   physicsWorld:
        public static int PhysicsWorld_GetFps(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                // The only input is the world pointer; the frame holds nothing else before the
                // call.
                stack.Push<NativePtr>(ref physicsWorld);
                // Call has to finish before the pop, because the int result is only available
                // after the native side has run.
                stack.Call(PhysicsWorld_GetFps_Import, offset);
                // Pop overwrites the 0, because ret is an out argument and must be assigned before
                // Pop returns normally.
                int ret = 0;
                // Pop gets the frame start, not the current Top, so the result is located relative
                // to where this call's arguments began.
                stack.Pop<int>(out ret, offset);
                return ret;
            }
            finally
            {
                // The result has already been copied into ret, so resetting Top here does not
                // affect the returned value.
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return gravity.
        //
        // Parameters:
        //   physicsWorld:
        public static Vector3 PhysicsWorld_GetGravity(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetGravity_Import, offset);
                // Vector3 is a struct, so default gives a zero vector until Pop fills it.
                Vector3 ret = default(Vector3);
                // The generic Pop reads a Vector3, so whatever the native side writes must match
                // this managed Vector3's layout.
                stack.Pop<Vector3>(out ret, offset);
                return ret;
            }
            finally
            {
                // Top is reset after the Vector3 is copied out, which frees the slot for the next
                // wrapper.
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return internal edge smoothing flag.
        //
        // Parameters:
        //   physicsWorld:
        public static bool PhysicsWorld_GetInternalEdge(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetInternalEdge_Import, offset);
                // The getter and its setter, PhysicsWorld_SetInternalEdge, both move the flag as a
                // bool on the stack.
                bool ret = false;
                // The bool is read from this call's frame. The false above only stands until Pop
                // assigns ret.
                stack.Pop<bool>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return interpolation flag.
        //
        // Parameters:
        //   physicsWorld:
        public static bool PhysicsWorld_GetInterpolation(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetInterpolation_Import, offset);
                // Pop replaces this value, the same as in the other bool getters.
                bool ret = false;
                stack.Pop<bool>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return max angular velocity for network interpolation.
        //
        // Parameters:
        //   physicsWorld:
        public static float PhysicsWorld_GetMaxNetworkAngularVelocity(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetMaxNetworkAngularVelocity_Import, offset);
                // This getter reads a float; its setter PhysicsWorld_SetMaxNetworkAngularVelocity
                // pushes a float of the same type.
                float ret = 0.0f;
                // No conversion happens here, so the float comes back exactly as the native side
                // wrote it.
                stack.Pop<float>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return maximum physics simulation substeps per Update.
        //
        // Parameters:
        //   physicsWorld:
        public static int PhysicsWorld_GetMaxSubSteps(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetMaxSubSteps_Import, offset);
                // The substep count comes back as an int, the same type
                // PhysicsWorld_SetMaxSubSteps pushes.
                int ret = 0;
                stack.Pop<int>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return number of solver iterations.
        //
        // Parameters:
        //   physicsWorld:
        public static int PhysicsWorld_GetNumIterations(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetNumIterations_Import, offset);
                // Read back as an int, the same type PhysicsWorld_SetNumIterations pushes.
                int ret = 0;
                stack.Pop<int>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return split impulse velocity correction flag.
        //
        // Parameters:
        //   physicsWorld:
        public static bool PhysicsWorld_GetSplitImpulse(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_GetSplitImpulse_Import, offset);
                // Read back as a bool, the same type PhysicsWorld_SetSplitImpulse pushes.
                bool ret = false;
                stack.Pop<bool>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return whether simulation step is enabled.
        //
        // Parameters:
        //   physicsWorld:
        public static bool PhysicsWorld_IsUpdateEnabled(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_IsUpdateEnabled_Import, offset);
                // Read back as a bool, the same type PhysicsWorld_SetUpdateEnabled pushes.
                bool ret = false;
                stack.Pop<bool>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Erase a model's collision data from the physics world cache.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   model:
        public static void PhysicsWorld_RemoveCachedGeometry(NativePtr physicsWorld, [CppType("Model*")] NativePtr model)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The CppType attribute on this parameter names the native type Model*, but on the
                // stack it is a NativePtr like the world pointer. The two must stay in this order.
                stack.Push<NativePtr>(ref model);
                // Like all void wrappers, this one pops nothing, and restoring Top is the only
                // cleanup.
                stack.Call(PhysicsWorld_RemoveCachedGeometry_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set physics internal simulation update FPS.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   fps:
        public static void PhysicsWorld_SetFps(NativePtr physicsWorld, int fps)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // No range check is done on fps, so zero or negative values reach the import
                // unchanged.
                stack.Push<int>(ref fps);
                // Nothing is popped, so the caller gets no sign of whether the value was accepted.
                stack.Call(PhysicsWorld_SetFps_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set gravity.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   gravity:
        public static void PhysicsWorld_SetGravity(NativePtr physicsWorld, Vector3 gravity)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The whole Vector3 is pushed in one call, after the world pointer.
                stack.Push<Vector3>(ref gravity);
                stack.Call(PhysicsWorld_SetGravity_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set internal edge smoothing flag.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   enable:
        public static void PhysicsWorld_SetInternalEdge(NativePtr physicsWorld, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The flag follows the world pointer, the same two-value frame the other bool
                // setters use.
                stack.Push<bool>(ref enable);
                stack.Call(PhysicsWorld_SetInternalEdge_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set interpolation factor flag.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   enable:
        public static void PhysicsWorld_SetInterpolation(NativePtr physicsWorld, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // This is the same pointer-then-bool frame as PhysicsWorld_SetInternalEdge; only
                // the import differs.
                stack.Push<bool>(ref enable);
                stack.Call(PhysicsWorld_SetInterpolation_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set max angular velocity for network interpolation.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   velocity:
        public static void PhysicsWorld_SetMaxNetworkAngularVelocity(NativePtr physicsWorld, float velocity)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The velocity is pushed as given, with no check for negative or non-finite values
                // in this wrapper.
                stack.Push<float>(ref velocity);
                stack.Call(PhysicsWorld_SetMaxNetworkAngularVelocity_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set maximum physics simulation substeps per Update.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   num:
        public static void PhysicsWorld_SetMaxSubSteps(NativePtr physicsWorld, int num)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // No range check is done on num, so zero or negative substep counts are passed
                // straight through.
                stack.Push<int>(ref num);
                stack.Call(PhysicsWorld_SetMaxSubSteps_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set number of solver iterations.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   num:
        public static void PhysicsWorld_SetNumIterations(NativePtr physicsWorld, int num)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // No range check is done on num here either; the iteration count is pushed as an
                // int exactly as received.
                stack.Push<int>(ref num);
                stack.Call(PhysicsWorld_SetNumIterations_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Set split impulse velocity correction flag.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   enable:
        public static void PhysicsWorld_SetSplitImpulse(NativePtr physicsWorld, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // A pointer-then-bool frame, matching the other bool setters.
                stack.Push<bool>(ref enable);
                stack.Call(PhysicsWorld_SetSplitImpulse_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Enable or disable simulation step.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   enable:
        public static void PhysicsWorld_SetUpdateEnabled(NativePtr physicsWorld, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // A pointer-then-bool frame. The matching getter is PhysicsWorld_IsUpdateEnabled.
                stack.Push<bool>(ref enable);
                stack.Call(PhysicsWorld_SetUpdateEnabled_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Update the physics simulation.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   timeStep:
        public static void PhysicsWorld_Update(NativePtr physicsWorld, float timeStep)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // This wrapper does no checking of timeStep, so a zero or negative step reaches
                // the import as given.
                stack.Push<float>(ref timeStep);
                // The simulation step runs on the native side during this Call; this wrapper only
                // returns once Call does.
                stack.Call(PhysicsWorld_Update_Import, offset);
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Update all cached collisions and send collision events.
        //
        // Parameters:
        //   physicsWorld:
        public static void PhysicsWorld_UpdateCollisions(NativePtr physicsWorld)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                // The world pointer is the only input; nothing comes back.
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Call(PhysicsWorld_UpdateCollisions_Import, offset);
            }
            finally
            {
                // This runs even if Call throws, so the single pushed pointer never stays above
                // the saved Top.
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Perform a physics world raycast. The collisionMask parameter controls which collision
        //     layers are considered when the ray is cast.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   origin:
        //
        //   direction:
        //
        //   maxDistance:
        //
        //   collisionMask:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static PhysicsRaycastResult[] PhysicsWorld_Raycast(NativePtr physicsWorld, Vector3 origin, Vector3 direction, float maxDistance, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // Origin and direction are pushed as two separate Vector3 values, origin first.
                stack.Push<Vector3>(ref origin);
                stack.Push<Vector3>(ref direction);
                stack.Push<float>(ref maxDistance);
                // The collision mask is pushed last as a uint, so the native side must read all
                // five values in this order.
                stack.Push<uint>(ref collisionMask);
                // For this query, the native side leaves a variable number of hits, not one
                // fixed-size value.
                stack.Call(PhysicsWorld_Raycast_Import, offset);
                // This starts as null, and the array overload of Pop must assign it. The number of
                // hits therefore depends on what the native side leaves, not on this wrapper.
                PhysicsRaycastResult[] ret = null;
                // The generic argument is the element type; the out array parameter selects the
                // array overload of Pop.
                stack.Pop<PhysicsRaycastResult>(out ret, offset);
                return ret;
            }
            finally
            {
                // Restoring Top after popping the array discards the hits' stack space, leaving
                // only the managed array returned above.
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Perform a physics world raycast and return the closest hit. The collisionMask
        //     parameter controls which collision layers are considered when the ray is cast.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   origin:
        //
        //   direction:
        //
        //   maxDistance:
        //
        //   collisionMask:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static PhysicsRaycastResult PhysicsWorld_RaycastSingle(NativePtr physicsWorld, Vector3 origin, Vector3 direction, float maxDistance, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Push<Vector3>(ref origin);
                stack.Push<Vector3>(ref direction);
                stack.Push<float>(ref maxDistance);
                stack.Push<uint>(ref collisionMask);
                // This uses a different import from PhysicsWorld_Raycast even though the five
                // pushed values are identical.
                stack.Call(PhysicsWorld_RaycastSingle_Import, offset);
                // Unlike PhysicsWorld_Raycast, this pops a single struct, so the caller always
                // gets one value. What a miss looks like is decided by the native side.
                PhysicsRaycastResult ret = default(PhysicsRaycastResult);
                stack.Pop<PhysicsRaycastResult>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Perform a segmented physics world raycast and return the closest hit.
        //
        //
        // Parameters:
        //   physicsWorld:
        //
        //   origin:
        //
        //   direction:
        //
        //   maxDistance:
        //
        //   segmentDistance:
        //
        //   collisionMask:
        //
        //   overlapDistance:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static PhysicsRaycastResult PhysicsWorld_RaycastSingleSegmented(NativePtr physicsWorld, Vector3 origin, Vector3 direction, float maxDistance, float segmentDistance, uint collisionMask, float overlapDistance)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Push<Vector3>(ref origin);
                stack.Push<Vector3>(ref direction);
                stack.Push<float>(ref maxDistance);
                // segmentDistance is placed after maxDistance and before the mask, following the
                // parameter list rather than grouping the floats together.
                stack.Push<float>(ref segmentDistance);
                stack.Push<uint>(ref collisionMask);
                // overlapDistance comes after the mask, so this frame is pointer, two vectors, two
                // floats, uint, float.
                stack.Push<float>(ref overlapDistance);
                stack.Call(PhysicsWorld_RaycastSingleSegmented_Import, offset);
                PhysicsRaycastResult ret = default(PhysicsRaycastResult);
                // A single result is popped, just as in PhysicsWorld_RaycastSingle.
                stack.Pop<PhysicsRaycastResult>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Perform a physics world swept sphere test and return the closest hit. The collisionMask
        //     parameter controls which collision layers are considered by the sweep.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   origin:
        //
        //   direction:
        //
        //   radius:
        //
        //   maxDistance:
        //
        //   collisionMask:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static PhysicsRaycastResult PhysicsWorld_SphereCast(NativePtr physicsWorld, Vector3 origin, Vector3 direction, float radius, float maxDistance, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Push<Vector3>(ref origin);
                stack.Push<Vector3>(ref direction);
                // radius is pushed before maxDistance; each import has its own order, and this one
                // differs from the segmented raycast.
                stack.Push<float>(ref radius);
                stack.Push<float>(ref maxDistance);
                stack.Push<uint>(ref collisionMask);
                stack.Call(PhysicsWorld_SphereCast_Import, offset);
                PhysicsRaycastResult ret = default(PhysicsRaycastResult);
                // The swept sphere returns the same PhysicsRaycastResult struct as the ray
                // queries, popped from the frame start.
                stack.Pop<PhysicsRaycastResult>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Perform a physics world convex cast and return the closest hit. The collisionMask
        //     parameter controls which collision layers are considered by the sweep.
        //
        //
        // Parameters:
        //   physicsWorld:
        //
        //   shape:
        //
        //   startPos:
        //
        //   startRot:
        //
        //   endPos:
        //
        //   endRot:
        //
        //   collisionMask:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static PhysicsRaycastResult PhysicsWorld_ConvexCast(NativePtr physicsWorld, [CppType("CollisionShape*")] NativePtr shape, Vector3 startPos, Quaternion startRot, Vector3 endPos, Quaternion endRot, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The shape pointer comes right after the world pointer. The CppType attribute
                // marks it as CollisionShape* for the native side.
                stack.Push<NativePtr>(ref shape);
                stack.Push<Vector3>(ref startPos);
                // Each position is followed by its rotation, so the start pair comes first and the
                // end pair second.
                stack.Push<Quaternion>(ref startRot);
                stack.Push<Vector3>(ref endPos);
                stack.Push<Quaternion>(ref endRot);
                // The mask is last, after both position and rotation pairs; seven values make up
                // this frame.
                stack.Push<uint>(ref collisionMask);
                stack.Call(PhysicsWorld_ConvexCast_Import, offset);
                PhysicsRaycastResult ret = default(PhysicsRaycastResult);
                // A single result is read back from the frame start after the seven inputs.
                stack.Pop<PhysicsRaycastResult>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return rigid bodies from a point for a maximum distance. The collisionMask parameter
        //     controls which collision layers are considered.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   center:
        //
        //   radius:
        //
        //   collisionMask:
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetRigidBodies_Sphere(NativePtr physicsWorld, Vector3 center, float radius, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                stack.Push<Vector3>(ref center);
                stack.Push<float>(ref radius);
                stack.Push<uint>(ref collisionMask);
                stack.Call(PhysicsWorld_GetRigidBodies_Sphere_Import, offset);
                // The result is an array of raw NativePtr values for rigid bodies. The array
                // overload of Pop sets its length.
                NativePtr[] ret = null;
                // Same array pop as PhysicsWorld_Raycast, but the element type is NativePtr.
                stack.Pop<NativePtr>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return rigid bodies within a world-space bounding box. The collisionMask parameter
        //     controls which collision layers are considered.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   boundingBox:
        //
        //   collisionMask:
        [CppManual]
        [CppBind(MethodName = "GetRigidBodies")]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetRigidBodies_BoundingBox(NativePtr physicsWorld, BoundingBox boundingBox, uint collisionMask)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The whole BoundingBox struct is pushed in one call, so its managed layout must
                // match what the native export reads.
                stack.Push<BoundingBox>(ref boundingBox);
                stack.Push<uint>(ref collisionMask);
                stack.Call(PhysicsWorld_GetRigidBodies_BoundingBox_Import, offset);
                // As in the sphere query, ret starts as null and Pop assigns the array.
                NativePtr[] ret = null;
                stack.Pop<NativePtr>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return rigid bodies that a specific rigid body is colliding with.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   body:
        [CppManual]
        [CppBind(MethodName = "GetRigidBodies")]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetRigidBodies_RigidBody(NativePtr physicsWorld, [CppType("RigidBody*")] NativePtr body)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // This has the same stack shape as PhysicsWorld_GetCollidingBodies: two pointers
                // in, an array of pointers out. Only the import differs.
                stack.Push<NativePtr>(ref body);
                stack.Call(PhysicsWorld_GetRigidBodies_RigidBody_Import, offset);
                NativePtr[] ret = null;
                // The returned pointers refer to native rigid bodies; this wrapper wraps none of
                // them in managed objects.
                stack.Pop<NativePtr>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        //
        // Summary:
        //     Return all rigid bodies that specified rigid body is colliding with.
        //
        // Parameters:
        //   physicsWorld:
        //
        //   body:
        //         The subject rigid body
        //
        // Returns:
        //     Array of rigid bodies
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.Array)]
        public static NativePtr[] PhysicsWorld_GetCollidingBodies(NativePtr physicsWorld, [CppType("RigidBody*")] NativePtr body)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int offset = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref physicsWorld);
                // The subject body follows the world pointer, the same two-pointer frame as
                // PhysicsWorld_GetRigidBodies_RigidBody.
                stack.Push<NativePtr>(ref body);
                stack.Call(PhysicsWorld_GetCollidingBodies_Import, offset);
                NativePtr[] ret = null;
                // The pointer array is popped from the frame start, then Top is reset in the
                // finally block.
                stack.Pop<NativePtr>(out ret, offset);
                return ret;
            }
            finally
            {
                stack.Top = offset;
            }
        }

        /// <summary>
        /// Each import takes no parameters and returns nothing, because all data travels through
        /// the shared stack. Only the name has to match an export of the BELRAVELImportPhysicsWorld
        /// module, and the wrappers above pass these methods to Call as the target.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_ConvexCast_Import();

        /// <summary>
        /// Called by PhysicsWorld_DrawDebugGeometry. It reads a world pointer and a bool and leaves
        /// no result.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_DrawDebugGeometry_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetCollidingBodies. It reads two pointers and leaves a pointer
        /// array for the array overload of Pop.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetCollidingBodies_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetFps. It reads the world pointer and leaves an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetFps_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetGravity. It reads the world pointer and leaves a Vector3.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetGravity_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetInternalEdge. It reads the world pointer and leaves a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetInternalEdge_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetInterpolation. It reads the world pointer and leaves a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetInterpolation_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetMaxNetworkAngularVelocity. It reads the world pointer and
        /// leaves a float.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetMaxNetworkAngularVelocity_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetMaxSubSteps. It reads the world pointer and leaves an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetMaxSubSteps_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetNumIterations. It reads the world pointer and leaves an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetNumIterations_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetRigidBodies_BoundingBox. It reads a pointer, a BoundingBox and
        /// a uint mask, and leaves a pointer array.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetRigidBodies_BoundingBox_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetRigidBodies_RigidBody. It reads two pointers and leaves a
        /// pointer array.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetRigidBodies_RigidBody_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetRigidBodies_Sphere. It reads a pointer, a Vector3 center, a
        /// float radius and a uint mask, and leaves a pointer array.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetRigidBodies_Sphere_Import();

        /// <summary>
        /// Called by PhysicsWorld_GetSplitImpulse. It reads the world pointer and leaves a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_GetSplitImpulse_Import();

        /// <summary>
        /// Called by PhysicsWorld_IsUpdateEnabled. It reads the world pointer and leaves a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_IsUpdateEnabled_Import();

        /// <summary>
        /// Called by PhysicsWorld_Raycast. It reads a pointer, two Vector3 values, a float and a
        /// uint, and leaves an array of PhysicsRaycastResult.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_Raycast_Import();

        /// <summary>
        /// Called by PhysicsWorld_RaycastSingle. Its inputs match PhysicsWorld_Raycast, but it
        /// leaves one PhysicsRaycastResult.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_RaycastSingle_Import();

        /// <summary>
        /// Called by PhysicsWorld_RaycastSingleSegmented. It reads a pointer, two Vector3 values,
        /// two floats, a uint and a float, and leaves one result.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_RaycastSingleSegmented_Import();

        /// <summary>
        /// Called by PhysicsWorld_RemoveCachedGeometry. It reads the world and model pointers and
        /// leaves nothing.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_RemoveCachedGeometry_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetFps. It reads the world pointer and an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetFps_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetGravity. It reads the world pointer and a Vector3.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetGravity_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetInternalEdge. It reads the world pointer and a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetInternalEdge_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetInterpolation. It reads the world pointer and a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetInterpolation_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetMaxNetworkAngularVelocity. It reads the world pointer and a
        /// float.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetMaxNetworkAngularVelocity_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetMaxSubSteps. It reads the world pointer and an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetMaxSubSteps_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetNumIterations. It reads the world pointer and an int.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetNumIterations_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetSplitImpulse. It reads the world pointer and a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetSplitImpulse_Import();

        /// <summary>
        /// Called by PhysicsWorld_SetUpdateEnabled. It reads the world pointer and a bool.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SetUpdateEnabled_Import();

        /// <summary>
        /// Called by PhysicsWorld_SphereCast. It reads a pointer, two Vector3 values, radius and
        /// distance floats, and a uint, and leaves one result.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_SphereCast_Import();

        /// <summary>
        /// Called by PhysicsWorld_Update. It reads the world pointer and a float time step and
        /// leaves nothing.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_Update_Import();

        /// <summary>
        /// Called by PhysicsWorld_UpdateCollisions. It reads only the world pointer and leaves
        /// nothing.
        /// </summary>
        [DllImport("BELRAVELImportPhysicsWorld")]
        [WasmImportLinkage]
        private static extern void PhysicsWorld_UpdateCollisions_Import();

    }
}
