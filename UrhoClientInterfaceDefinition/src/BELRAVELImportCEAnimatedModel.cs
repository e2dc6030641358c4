/*
 * Exposes a native animated model to managed code through WebAssembly imports. Each public static
 * wrapper pushes its arguments onto the shared UnmanagedMemoryStack and invokes a parameterless
 * extern import. When the method returns a value, it pops that value back before the stack is
 * restored. Because the externs declare no parameters, the order of values on the stack is the
 * only contract between a wrapper and the native entry point, and every wrapper pushes the model
 * pointer first. Attributes from CodeGenerator and EngineCommon describe the C++ types and
 * bindings for each entry. Every wrapper saves the stack top before pushing and restores it in a
 * finally block, so the stack ends where it started even when a call throws.
 */
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module name matches the library string in every DllImport below, so all of
    /// these imports resolve from one module. IncludeCode holds the C++ header include and
    /// namespace that the bindings for this class are written against.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCEAnimatedModel"), CppAutoBind(IncludeCode = "#include <Game/CEAnimation/CEAnimatedModel.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportCEAnimatedModel
    {
        /// <summary>
        /// Each extern takes no arguments and returns void. Inputs and outputs travel through
        /// UnmanagedMemoryStack instead, so changing what a call passes means changing the pushes
        /// and pops in its wrapper, not this signature. The EntryPoint string must match the native
        /// export name exactly.
        /// </summary>
        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_AddAnimationState_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_AddAnimationState_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_ApplyAnimation_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_ApplyAnimation_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_CancelBoneFacing_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_CancelBoneFacing_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_ClearAllBonesPostProcessTransform_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_ClearAllBonesPostProcessTransform_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_ClearBonePostProcessTransform_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_ClearBonePostProcessTransform_Import();

        /// <summary>
        /// The ByAnimation and ByHash lookups have separate entry points here, even though both
        /// wrappers bind to the same C++ method name further down.
        /// </summary>
        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_GetAnimationStateByAnimation_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_GetAnimationStateByAnimation_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_GetAnimationStateByHash_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_GetAnimationStateByHash_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_GetAnimationStateByIndex_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_GetAnimationStateByIndex_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_GetNumAnimationStates_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_GetNumAnimationStates_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_GetUpdateInvisible_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_GetUpdateInvisible_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_IsComputeShaderSkinningEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_IsComputeShaderSkinningEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_IsSimpleSkinningEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_IsSimpleSkinningEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_IsTrackOptimizationEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_IsTrackOptimizationEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_Move_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_Move_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_RemoveAllAnimationStates_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_RemoveAllAnimationStates_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_RemoveAnimationState_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_RemoveAnimationState_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetAnimationLodBias_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetAnimationLodBias_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBoneAnimated_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBoneAnimated_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBoneFacing_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBoneFacing_Import();

        /// <summary>
        /// SetBoneFacingQuat has its own entry point apart from SetBoneFacing, because the value
        /// pushed after the bone name differs: a Quaternion here versus a float yaw there.
        /// </summary>
        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBoneFacingQuat_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBoneFacingQuat_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessPosition_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessPosition_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessRotation_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessRotation_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessScale_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessScale_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessTransform_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessTransform_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessTransformByIndex_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessTransformByIndex_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetBonePostProcessWorldTransform_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetBonePostProcessWorldTransform_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetComputeShaderSkinningEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetComputeShaderSkinningEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetModel_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetModel_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetModelWithoutSkeleton_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetModelWithoutSkeleton_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetSimpleSkinningEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetSimpleSkinningEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetTrackOptimizationEnabled_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetTrackOptimizationEnabled_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_SetUpdateInvisible_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_SetUpdateInvisible_Import();

        [DllImport("BELRAVELImportCEAnimatedModel", EntryPoint = "CEAnimatedModel_UpdateBoneBoundingBox_Import")]
        [WasmImportLinkage]
        static extern void CEAnimatedModel_UpdateBoneBoundingBox_Import();

        /// <summary>
        /// CppType records that the second NativePtr is a Model*. The push order animatedModel,
        /// model, createBones must match the native argument order, because nothing else tells the
        /// import which value is which.
        /// </summary>
        public static void CEAnimatedModel_SetModel(NativePtr animatedModel, [CppType("Model*")]NativePtr model, bool createBones)
        {
            // All wrappers share this one stack instance, so arguments of every call in this class
            // are laid out in the same buffer.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // The saved top marks where this call's arguments begin. It is handed to Call and
            // later written back to release everything pushed after it.
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref model);
                stack.Push(ref createBones);
                // Call receives the import delegate together with the saved top, the position just
                // below the first argument pushed for this call.
                stack.Call(CEAnimatedModel_SetModel_Import, top);
            }
            finally
            {
                // Restoring Top in finally drops the three pushed values even if Call throws.
                // Without it, each call would leave the stack grown by its arguments.
                stack.Top = top;
            }

        }

        /// <summary>
        /// This pushes the same first two values as SetModel but no createBones flag, so the import
        /// sees exactly two arguments.
        /// </summary>
        public static void CEAnimatedModel_SetModelWithoutSkeleton(NativePtr animatedModel, [CppType("Model*")]NativePtr model)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref model);
                stack.Call(CEAnimatedModel_SetModelWithoutSkeleton_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The float bias is forwarded unchanged with no range check, so zero, negative or NaN
        /// values reach the native side as given.
        /// </summary>
        public static void CEAnimatedModel_SetAnimationLodBias(NativePtr animatedModel, float bias)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref bias);
                stack.Call(CEAnimatedModel_SetAnimationLodBias_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The bound C++ expression is the size of the model's animation state collection, not a
        /// dedicated getter. The count comes back as a uint popped after the call.
        /// </summary>
        [CppBind(Expression = "$this->GetAnimationStates().Size()")]
        public static uint CEAnimatedModel_GetNumAnimationStates(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_GetNumAnimationStates_Import, top);
                // The preset 0 is overwritten, because Pop fills the out parameter from the stack
                // using the saved top as its reference.
                uint ___my_return_value__ = 0;
                stack.Pop<uint>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                // The return value is copied out before finally runs, so resetting Top here
                // discards the arguments and the result slot without losing the count.
                stack.Top = top;
            }

        }

        /// <summary>
        /// The NativePtr result is typed CEAnimationState* for the C++ side. allowDuplicates is
        /// forwarded as-is, so whether a second state for the same animation is created is decided
        /// natively.
        /// </summary>
        [return: CppType("CEAnimationState*")]
        public static NativePtr CEAnimatedModel_AddAnimationState(NativePtr animatedModel, [CppType("Animation*")]NativePtr animation, bool allowDuplicates)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref animation);
                stack.Push(ref allowDuplicates);
                stack.Call(CEAnimatedModel_AddAnimationState_Import, top);
                // The result pointer is read before Top is reset in finally. Reading it after the
                // reset would use a released position.
                NativePtr ___my_return_value__ = new();
                stack.Pop<NativePtr>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Both this method and ByHash bind to the C++ method GetAnimationState, which is
        /// overloaded on Animation* versus StringHash. The managed names differ so that each has
        /// its own import entry point.
        /// </summary>
        [CppBind(MethodName = "GetAnimationState")]
        [return: CppType("CEAnimationState*")]
        public static NativePtr CEAnimatedModel_GetAnimationStateByAnimation(NativePtr animatedModel, [CppType("Animation*")]NativePtr animation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref animation);
                stack.Call(CEAnimatedModel_GetAnimationStateByAnimation_Import, top);
                NativePtr ___my_return_value__ = new();
                stack.Pop<NativePtr>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        [CppBind(MethodName = "GetAnimationState")]
        [return: CppType("CEAnimationState*")]
        public static NativePtr CEAnimatedModel_GetAnimationStateByHash(NativePtr animatedModel, StringHash animationNameHash)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref animationNameHash);
                stack.Call(CEAnimatedModel_GetAnimationStateByHash_Import, top);
                NativePtr ___my_return_value__ = new();
                stack.Pop<NativePtr>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The bound expression range-checks the index against the state count and yields nullptr
        /// when it is out of range. For example, with 3 states, index 2 returns the third state's
        /// pointer while index 3 returns nullptr instead of reading past the end. The check
        /// compares against Size(), so an empty state list gives nullptr for every index.
        /// </summary>
        [CppBind(Expression = "([&]() { const auto& states = $this->GetAnimationStates(); return $1 < states.Size() ? states[$1].Get() : nullptr; })()")]
        [return: CppType("CEAnimationState*")]
        public static NativePtr CEAnimatedModel_GetAnimationStateByIndex(NativePtr animatedModel, uint stateIndex)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                // stateIndex is a uint, so negative values cannot be passed. Very large values
                // fall into the nullptr branch of the bound expression.
                stack.Push(ref stateIndex);
                stack.Call(CEAnimatedModel_GetAnimationStateByIndex_Import, top);
                NativePtr ___my_return_value__ = new();
                stack.Pop<NativePtr>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The state pointer, typed CEAnimationState*, is pushed unchecked. Whatever NativePtr the
        /// caller holds, such as one returned by AddAnimationState or a GetAnimationState lookup,
        /// is passed straight to native.
        /// </summary>
        public static void CEAnimatedModel_RemoveAnimationState(NativePtr animatedModel, [CppType("CEAnimationState*")]NativePtr animationState)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref animationState);
                stack.Call(CEAnimatedModel_RemoveAnimationState_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Only the model pointer is pushed. Single-argument calls still follow the save, push,
        /// call, restore pattern, so the stack top is left unchanged afterward.
        /// </summary>
        public static void CEAnimatedModel_RemoveAllAnimationStates(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_RemoveAllAnimationStates_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Like the other void wrappers, this pops nothing after Call. The finally block alone is
        /// responsible for releasing the pushed model pointer.
        /// </summary>
        public static void CEAnimatedModel_ApplyAnimation(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_ApplyAnimation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This is the read side of SetUpdateInvisible. The bool is popped from the stack after the
        /// call, and the preset false is overwritten by Pop.
        /// </summary>
        public static bool CEAnimatedModel_GetUpdateInvisible(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_GetUpdateInvisible_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The enable flag is pushed after the model pointer. GetUpdateInvisible reads the same
        /// setting back through its own import.
        /// </summary>
        public static void CEAnimatedModel_SetUpdateInvisible(NativePtr animatedModel, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref enable);
                stack.Call(CEAnimatedModel_SetUpdateInvisible_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This takes no input besides the model pointer and returns nothing, so any result of the
        /// bounding box update stays on the native side.
        /// </summary>
        public static void CEAnimatedModel_UpdateBoneBoundingBox(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_UpdateBoneBoundingBox_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This is the getter paired with SetComputeShaderSkinningEnabled. Each getter here pushes
        /// only the model pointer and pops one bool result.
        /// </summary>
        public static bool CEAnimatedModel_IsComputeShaderSkinningEnabled(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_IsComputeShaderSkinningEnabled_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The enabled flag is forwarded without reading the current state first. Any interaction
        /// with simple skinning is handled natively, because this wrapper does not touch the other
        /// flag.
        /// </summary>
        public static void CEAnimatedModel_SetComputeShaderSkinningEnabled(NativePtr animatedModel, bool enabled)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref enabled);
                stack.Call(CEAnimatedModel_SetComputeShaderSkinningEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This reads the simple skinning flag through a separate import from the compute shader
        /// one. Each flag therefore needs its own round trip on the stack.
        /// </summary>
        public static bool CEAnimatedModel_IsSimpleSkinningEnabled(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_IsSimpleSkinningEnabled_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The setter for the flag read by IsSimpleSkinningEnabled. It pushes the model pointer,
        /// then the bool.
        /// </summary>
        public static void CEAnimatedModel_SetSimpleSkinningEnabled(NativePtr animatedModel, bool enabled)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref enabled);
                stack.Call(CEAnimatedModel_SetSimpleSkinningEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// moveData is a Vector3 pushed by ref from the wrapper's own parameter copy, so the
        /// caller's variable is never exposed to the native side.
        /// </summary>
        public static void CEAnimatedModel_Move(NativePtr animatedModel, Vector3 moveData)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref moveData);
                stack.Call(CEAnimatedModel_Move_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This is the getter paired with SetTrackOptimizationEnabled. The popped bool is returned
        /// unchanged.
        /// </summary>
        public static bool CEAnimatedModel_IsTrackOptimizationEnabled(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_IsTrackOptimizationEnabled_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Same shape as the other flag setters: the model pointer, then the enabled bool, then a
        /// call with nothing popped.
        /// </summary>
        public static void CEAnimatedModel_SetTrackOptimizationEnabled(NativePtr animatedModel, bool enabled)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref enabled);
                stack.Call(CEAnimatedModel_SetTrackOptimizationEnabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// boneName is pushed through the UTF8String overload of Push, without ref, unlike the
        /// value-type arguments. The bool popped afterward is the native result, which the wrapper
        /// returns unchanged. The push order animatedModel, boneName, yaw must match the import.
        /// </summary>
        public static bool CEAnimatedModel_SetBoneFacing(NativePtr animatedModel, UTF8String boneName, float yaw)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref yaw);
                stack.Call(CEAnimatedModel_SetBoneFacing_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This binds to the same C++ SetBoneFacing as the yaw variant, but it pushes a Quaternion
        /// where that one pushes a float. Keeping the two entry points separate is what lets the
        /// native side read the right size of value.
        /// </summary>
        [CppBind(MethodName = "SetBoneFacing")]
        public static bool CEAnimatedModel_SetBoneFacingQuat(NativePtr animatedModel, UTF8String boneName, Quaternion rotation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref rotation);
                stack.Call(CEAnimatedModel_SetBoneFacingQuat_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Unlike SetBoneFacing, this pushes only the model pointer and the bone name, and it pops
        /// no result. Callers therefore get no indication from this wrapper whether the bone was
        /// found.
        /// </summary>
        public static void CEAnimatedModel_CancelBoneFacing(NativePtr animatedModel, UTF8String boneName)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Call(CEAnimatedModel_CancelBoneFacing_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Five values are pushed in the fixed order model, bone name, position, rotation, scale.
        /// Swapping the two Vector3 pushes would compile but send the scale as the position.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessTransform(NativePtr animatedModel, UTF8String boneName, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref localPosition);
                stack.Push(ref localRotation);
                stack.Push(ref localScale);
                stack.Call(CEAnimatedModel_SetBonePostProcessTransform_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This matches SetBonePostProcessTransform except that a uint boneIndex replaces the name.
        /// An out-of-range index is passed to native without a managed check.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessTransformByIndex(NativePtr animatedModel, uint boneIndex, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(ref boneIndex);
                stack.Push(ref localPosition);
                stack.Push(ref localRotation);
                stack.Push(ref localScale);
                stack.Call(CEAnimatedModel_SetBonePostProcessTransformByIndex_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Only a world position and a world rotation are pushed here, with no scale, unlike the
        /// local transform setters that take all three components.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessWorldTransform(NativePtr animatedModel, UTF8String boneName, Vector3 worldPosition, Quaternion worldRotation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref worldPosition);
                stack.Push(ref worldRotation);
                stack.Call(CEAnimatedModel_SetBonePostProcessWorldTransform_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This sets one local component by pushing a single Vector3 after the bone name. The
        /// rotation and scale setters below follow the same three-value layout.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessPosition(NativePtr animatedModel, UTF8String boneName, Vector3 localPosition)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref localPosition);
                stack.Call(CEAnimatedModel_SetBonePostProcessPosition_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The Quaternion is pushed after the bone name, making three values in total, with one
        /// bool popped as the result.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessRotation(NativePtr animatedModel, UTF8String boneName, Quaternion localRotation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref localRotation);
                stack.Call(CEAnimatedModel_SetBonePostProcessRotation_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// localScale goes in the same slot that SetBonePostProcessPosition uses for the position.
        /// Only the entry point tells the native side which component is meant.
        /// </summary>
        public static bool CEAnimatedModel_SetBonePostProcessScale(NativePtr animatedModel, UTF8String boneName, Vector3 localScale)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref localScale);
                stack.Call(CEAnimatedModel_SetBonePostProcessScale_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// This clears the post-process transform of one named bone and returns the native bool.
        /// ClearAllBonesPostProcessTransform covers every bone but returns nothing.
        /// </summary>
        public static bool CEAnimatedModel_ClearBonePostProcessTransform(NativePtr animatedModel, UTF8String boneName)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Call(CEAnimatedModel_ClearBonePostProcessTransform_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// Only the model pointer is pushed and nothing is popped, so this call reports no per-bone
        /// outcome.
        /// </summary>
        public static void CEAnimatedModel_ClearAllBonesPostProcessTransform(NativePtr animatedModel)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Call(CEAnimatedModel_ClearAllBonesPostProcessTransform_Import, top);
            }
            finally
            {
                stack.Top = top;
            }

        }

        /// <summary>
        /// The animated flag is pushed after the bone name. The popped bool is the native result,
        /// returned as-is. As in every wrapper, the finally block releases all three pushed values
        /// and the result slot.
        /// </summary>
        public static bool CEAnimatedModel_SetBoneAnimated(NativePtr animatedModel, UTF8String boneName, bool animated)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref animatedModel);
                stack.Push(boneName);
                stack.Push(ref animated);
                stack.Call(CEAnimatedModel_SetBoneAnimated_Import, top);
                bool ___my_return_value__ = false;
                stack.Pop<bool>(out ___my_return_value__, top);
                return ___my_return_value__;
            }
            finally
            {
                stack.Top = top;
            }

        }

    }
}
