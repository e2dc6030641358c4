/*
 * Wraps the native Urho3D Material API, one static method per native member, for managed code
 * compiled to WebAssembly. Each wrapper pushes the material pointer and its other arguments onto
 * the shared UnmanagedMemoryStack singleton, calls a parameterless import from the
 * BELRAVELImportMaterial module, and then pops any result. The imports take no parameters and
 * return nothing, so the stack is the only way data moves in either direction. The order of the
 * pushes in each wrapper is therefore the contract with the host side. Every wrapper records the
 * stack top before pushing and restores it in a finally block, so each call leaves the stack as it
 * found it, even when it throws.
 */
using CodeGenerator;
using EngineCommon;
using InterfaceDefinitionCommon;
using BELRAVEL.Extension;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Numerics;
using Vector2 = System.Numerics.Vector2;
using Vector3 = System.Numerics.Vector3;
using Vector4 = System.Numerics.Vector4;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name here matches the library name in every DllImport below, so the class and its
    /// imports point at the same host module. The include text gives the Urho3D Material header and
    /// namespace that the C++ side of these bindings is written against.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportMaterial")]
    [CppAutoBind(IncludeCode = """
#include <Urho3D/Graphics/Material.h>
using namespace Urho3D;
""")]
    internal class BELRAVELImportMaterial
    {
        #region Material API

        /// <summary>
        /// WasmImportLinkage turns each DllImport into a WebAssembly import from the named host
        /// module rather than a library loaded at run time. None of these externs takes arguments
        /// or returns a value; the public wrappers further down push inputs and pop outputs around
        /// each call instead.
        /// </summary>
        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_Clone_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetAlphaToCoverage_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetAuxViewFrameNumber_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetBacksideLighting_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetCullMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetDepthBias_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetFillMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetLineAntiAlias_Import();

        /// <summary>
        /// The wrappers built on this import and on the technique setters pass the index through
        /// unchecked, so any bounds handling is left to the host.
        /// </summary>
        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetNumTechniques_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetOcclusion_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetPass_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetPixelShaderDefines_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetScene_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetShaderParameterAnimation_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetShaderParameterAnimationSpeed_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetShaderParameterAnimationWrapMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetShaderParameterHash_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetShadowCullMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetSpecular_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetTechnique_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetTemplateName_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetTexRotation_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetTexture_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetUVSpeed_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetUVTiling_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_GetVertexShaderDefines_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_HasAlphaTestPass_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_IsColorTintSupported_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_IsCompatible_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_IsRuntimeTint_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_IsTransparent_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_MarkForAuxView_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_ReleaseShaders_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_RemoveShaderParameter_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetAlphaToCoverage_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetBacksideLighting_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetCullMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetDepthBias_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetFillMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetLineAntiAlias_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetNumTechniques_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetOcclusion_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetPixelShaderDefines_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetRenderOrder_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetRuntimeTint_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetScene_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetShaderParameterAnimation_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetShaderParameterAnimationSpeed_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetShaderParameterAnimationWrapMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetShadowCullMode_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTechnique_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTemplate_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTemplateName_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTexRotation_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTexture_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetTransparent_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetUVSpeed_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetUVTiling_Import();

        /// <summary>
        /// Two imports exist for SetUVTransform because the native side has two overloads, one
        /// taking a vector repeat and one taking a scalar repeat, and each needs its own entry
        /// point.
        /// </summary>
        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetUVTransform_Import();

        /// <summary>
        /// This import serves the overload whose repeat is a single float; its suffix only names
        /// the argument types and keeps it apart from the Vector2 variant.
        /// </summary>
        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetUVTransform_Vector2FloatFloat_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SetVertexShaderDefines_Import();

        [DllImport("BELRAVELImportMaterial")]
        [WasmImportLinkage]
        private static extern void Material_SortTechniques_Import();


        /// <summary>
        /// CppManual sets this wrapper apart from the others, and the return annotation records
        /// that the native result is a shared pointer to a Material even though managed code only
        /// receives the raw NativePtr. It pushes the source material and then the name for the
        /// copy.
        /// </summary>
        [CppManual]
        [return: CppType("SharedPtr<Material>")]
        public static NativePtr Material_Clone(NativePtr material, UTF8String cloneName)
        {
            // The stack is a single shared instance, so every wrapper in this class writes its
            // arguments into the same memory region.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // Saving Top before any push marks where this call's frame begins. For example, if Top
            // is 128 on entry, everything this call pushes lies above 128, and the finally block
            // puts Top back to 128.
            int oldTop = stack.Top;

            try
            {
                // Value-type arguments are pushed by ref, while UTF8String arguments use the
                // overload without ref. The material pointer always goes first, ahead of the
                // call's own arguments.
                stack.Push(ref material);
                stack.Push(cloneName);
                // The frame start is handed to Call together with the import, so the host side can
                // find this call's arguments relative to oldTop.
                stack.Call(Material_Clone_Import, oldTop);

                NativePtr result;
                // The result is read relative to the same frame start after the import returns. It
                // has to happen before the finally block resets Top, or the result would sit in
                // space that is already released.
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                // Running this in finally means an exception from Push, Call or Pop still drops
                // this call's frame, so later wrappers do not start on top of leftover arguments.
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes only the material pointer and pops a bool, following the same save, push, call,
        /// pop and restore sequence as Material_Clone.
        /// </summary>
        public static bool Material_GetAlphaToCoverage(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetAlphaToCoverage_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The native culling mode crosses the boundary as a uint, and the CppType attribute
        /// records that it stands for the CullMode enum. Callers compare it with that enum's
        /// values, not with any managed enum.
        /// </summary>
        [return: CppType("CullMode")]
        public static uint Material_GetCullMode(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetCullMode_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// BiasParameters comes back as a whole struct popped from the frame, so its managed layout
        /// has to match what the host writes; the same struct type is pushed by
        /// Material_SetDepthBias.
        /// </summary>
        public static BiasParameters Material_GetDepthBias(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetDepthBias_Import, oldTop);

                BiasParameters result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the fill mode as a raw uint tagged as the native FillMode enum, the same
        /// encoding that Material_SetFillMode pushes.
        /// </summary>
        [return: CppType("FillMode")]
        public static uint Material_GetFillMode(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetFillMode_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the line antialiasing flag as a bool popped straight from the frame after the
        /// material pointer is consumed.
        /// </summary>
        public static bool Material_GetLineAntiAlias(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetLineAntiAlias_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The count returned here is the upper bound callers would use when walking techniques
        /// with Material_GetTechnique, which itself does no range check.
        /// </summary>
        public static uint Material_GetNumTechniques(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetNumTechniques_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the occlusion flag, the counterpart of Material_SetOcclusion; only the material
        /// pointer is pushed.
        /// </summary>
        public static bool Material_GetOcclusion(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetOcclusion_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes three values in this order: material, technique index, then the pass name as a
        /// UTF8String. The result is a raw Pass pointer with no ownership attached on the managed
        /// side.
        /// </summary>
        [return: CppType("Pass*")]
        public static NativePtr Material_GetPass(NativePtr material, uint index, UTF8String passName)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref index);
                stack.Push(passName);
                stack.Call(Material_GetPass_Import, oldTop);

                NativePtr result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The defines string is popped as a UTF8String, and the popped value is returned from
        /// inside the try before the finally block resets the stack top.
        /// </summary>
        public static UTF8String Material_GetPixelShaderDefines(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetPixelShaderDefines_Import, oldTop);

                UTF8String result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the scene pointer stored on the material as a NativePtr; Material_SetScene
        /// pushes the same kind of pointer.
        /// </summary>
        [return: CppType("Scene*")]
        public static NativePtr Material_GetScene(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetScene_Import, oldTop);

                NativePtr result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Looks up an animation by shader parameter name. The name is pushed as the second value,
        /// and the result is a ValueAnimation pointer.
        /// </summary>
        [return: CppType("ValueAnimation*")]
        public static NativePtr Material_GetShaderParameterAnimation(NativePtr material, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Call(Material_GetShaderParameterAnimation_Import, oldTop);

                NativePtr result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Uses the same material-then-name push order as the animation lookup above, but pops a
        /// float speed instead of a pointer.
        /// </summary>
        public static float Material_GetShaderParameterAnimationSpeed(NativePtr material, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Call(Material_GetShaderParameterAnimationSpeed_Import, oldTop);

                float result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The wrap mode comes back as a uint tagged as the native WrapMode enum, with the same
        /// name-keyed push order as the other animation getters.
        /// </summary>
        [return: CppType("WrapMode")]
        public static uint Material_GetShaderParameterAnimationWrapMode(NativePtr material, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Call(Material_GetShaderParameterAnimationWrapMode_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Separate from Material_GetCullMode; it uses its own import but the same CullMode uint
        /// encoding, so both values can be compared with the same enum.
        /// </summary>
        [return: CppType("CullMode")]
        public static uint Material_GetShadowCullMode(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetShadowCullMode_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the specular flag; no setter for it appears among these wrappers.
        /// </summary>
        public static bool Material_GetSpecular(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetSpecular_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes material then index; the index goes to the host unchecked, so staying below
        /// Material_GetNumTechniques is up to the caller.
        /// </summary>
        [return: CppType("Technique*")]
        public static NativePtr Material_GetTechnique(NativePtr material, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref index);
                stack.Call(Material_GetTechnique_Import, oldTop);

                NativePtr result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The texture unit is a uint tagged as the native TextureUnit enum and is pushed after the
        /// material; the result is a raw Texture pointer.
        /// </summary>
        [return: CppType("Texture*")]
        public static NativePtr Material_GetTexture(NativePtr material, [CppType("TextureUnit")] uint unit)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref unit);
                stack.Call(Material_GetTexture_Import, oldTop);

                NativePtr result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the vertex shader defines as a UTF8String, the counterpart of
        /// Material_SetVertexShaderDefines.
        /// </summary>
        public static UTF8String Material_GetVertexShaderDefines(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetVertexShaderDefines_Import, oldTop);

                UTF8String result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes the frame number after the material and pops nothing;
        /// Material_GetAuxViewFrameNumber reads the value back through its own import.
        /// </summary>
        public static void Material_MarkForAuxView(NativePtr material, uint frameNumber)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref frameNumber);
                stack.Call(Material_MarkForAuxView_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Takes only the material pointer and returns nothing, so the call consists of one push,
        /// the import call, and the stack reset.
        /// </summary>
        public static void Material_ReleaseShaders(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_ReleaseShaders_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The parameter name is pushed through the non-ref UTF8String overload after the material
        /// pointer; no result is popped.
        /// </summary>
        public static void Material_RemoveShaderParameter(NativePtr material, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Call(Material_RemoveShaderParameter_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Setters for flags push the bool after the material pointer and pop nothing, so the host
        /// only reads from the frame.
        /// </summary>
        public static void Material_SetAlphaToCoverage(NativePtr material, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref enable);
                stack.Call(Material_SetAlphaToCoverage_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes the culling mode as a raw uint; the value is not checked against the CullMode
        /// enum before it crosses.
        /// </summary>
        public static void Material_SetCullMode(NativePtr material, [CppType("CullMode")] uint mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref mode);
                stack.Call(Material_SetCullMode_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The whole BiasParameters struct is pushed by ref in one step, so the host receives it
        /// with the managed struct's layout.
        /// </summary>
        public static void Material_SetDepthBias(NativePtr material, BiasParameters parameters)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref parameters);
                stack.Call(Material_SetDepthBias_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes the fill mode as a uint tagged FillMode; this is the same encoding
        /// Material_GetFillMode pops.
        /// </summary>
        public static void Material_SetFillMode(NativePtr material, [CppType("FillMode")] uint mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref mode);
                stack.Call(Material_SetFillMode_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Sets the line antialiasing flag with the bool pushed second, mirroring
        /// Material_GetLineAntiAlias.
        /// </summary>
        public static void Material_SetLineAntiAlias(NativePtr material, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref enable);
                stack.Call(Material_SetLineAntiAlias_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes the requested technique count as a uint; later Material_GetTechnique and
        /// Material_SetTechnique calls index against whatever count the host then holds.
        /// </summary>
        public static void Material_SetNumTechniques(NativePtr material, uint num)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref num);
                stack.Call(Material_SetNumTechniques_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Sets the occlusion flag; the push order is material then bool, the same as the other
        /// flag setters.
        /// </summary>
        public static void Material_SetOcclusion(NativePtr material, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref enable);
                stack.Call(Material_SetOcclusion_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The defines text goes in as a UTF8String pushed after the material;
        /// Material_GetPixelShaderDefines reads it back.
        /// </summary>
        public static void Material_SetPixelShaderDefines(NativePtr material, UTF8String defines)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(defines);
                stack.Call(Material_SetPixelShaderDefines_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The render order is a byte, so the value range on this path is 0 to 255; anything wider
        /// would have to be narrowed before this call.
        /// </summary>
        public static void Material_SetRenderOrder(NativePtr material, byte renderOrder)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref renderOrder);
                stack.Call(Material_SetRenderOrder_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The scene is pushed as a second NativePtr after the material; a zero pointer is passed
        /// through as is, and what the host does with it is not decided here.
        /// </summary>
        public static void Material_SetScene(NativePtr material, [CppType("Scene*")] NativePtr scene)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref scene);
                stack.Call(Material_SetScene_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// This is the widest push sequence among the animation calls: material, name, animation
        /// pointer, wrap mode, then speed. The host must read the values in exactly this order, so
        /// reordering the parameters here without changing the native side would mismatch every
        /// field.
        /// </summary>
        public static void Material_SetShaderParameterAnimation(NativePtr material, UTF8String name, [CppType("ValueAnimation*")] NativePtr animation, [CppType("WrapMode")] uint wrapMode, float speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Push(ref animation);
                stack.Push(ref wrapMode);
                stack.Push(ref speed);
                stack.Call(Material_SetShaderParameterAnimation_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Changes only the speed of the animation keyed by name; the float follows the name on the
        /// stack.
        /// </summary>
        public static void Material_SetShaderParameterAnimationSpeed(NativePtr material, UTF8String name, float speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Push(ref speed);
                stack.Call(Material_SetShaderParameterAnimationSpeed_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Changes only the wrap mode of the named animation; the uint follows the name, tagged
        /// with the native WrapMode enum.
        /// </summary>
        public static void Material_SetShaderParameterAnimationWrapMode(NativePtr material, UTF8String name, [CppType("WrapMode")] uint wrapMode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Push(ref wrapMode);
                stack.Call(Material_SetShaderParameterAnimationWrapMode_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Shadow culling goes through its own import, separate from Material_SetCullMode, with the
        /// same CullMode uint encoding.
        /// </summary>
        public static void Material_SetShadowCullMode(NativePtr material, [CppType("CullMode")] uint mode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref mode);
                stack.Call(Material_SetShadowCullMode_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Five values are pushed in order: material, technique slot index, technique pointer,
        /// quality level as a uint tagged MaterialQuality, and LOD distance. The C# signature has
        /// no defaults, so every caller supplies all five explicitly.
        /// </summary>
        public static void Material_SetTechnique(NativePtr material, uint index, [CppType("Technique*")] NativePtr tech, [CppType("MaterialQuality")] uint qualityLevel, float lodDistance)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref index);
                stack.Push(ref tech);
                stack.Push(ref qualityLevel);
                stack.Push(ref lodDistance);
                stack.Call(Material_SetTechnique_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes material, unit and texture pointer in that order; the unit is a
        /// TextureUnit-tagged uint and the texture a raw pointer.
        /// </summary>
        public static void Material_SetTexture(NativePtr material, [CppType("TextureUnit")] uint unit, [CppType("Texture*")] NativePtr texture)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref unit);
                stack.Push(ref texture);
                stack.Call(Material_SetTexture_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The repeat here is a Vector2, pushed last after the offset Vector2 and the rotation
        /// float, and it goes to the vector-repeat import.
        /// </summary>
        public static void Material_SetUVTransform(NativePtr material, Vector2 offset, float rotation, Vector2 repeat)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref offset);
                stack.Push(ref rotation);
                stack.Push(ref repeat);
                stack.Call(Material_SetUVTransform_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// CppBind maps this wrapper to the native SetUVTransform, so the type suffix in its C#
        /// name only separates it from the Vector2-repeat overload above. The push order is the
        /// same; only the size of the last value differs, a single float instead of two.
        /// </summary>
        [CppBind(MethodName = "SetUVTransform")]
        public static void Material_SetUVTransform_Vector2FloatFloat(NativePtr material, Vector2 offset, float rotation, float repeat)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref offset);
                stack.Push(ref rotation);
                stack.Push(ref repeat);
                stack.Call(Material_SetUVTransform_Vector2FloatFloat_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes a Vector2 tiling value after the material; Material_GetUVTiling pops the same
        /// type.
        /// </summary>
        public static void Material_SetUVTiling(NativePtr material, Vector2 tiling)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref tiling);
                stack.Call(Material_SetUVTiling_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pops a Vector2 from the frame, so the host must write two floats in System.Numerics
        /// order, X then Y.
        /// </summary>
        public static Vector2 Material_GetUVTiling(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetUVTiling_Import, oldTop);

                Vector2 result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Sets the UV scroll speed as a Vector2 pushed after the material pointer.
        /// </summary>
        public static void Material_SetUVSpeed(NativePtr material, Vector2 speed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref speed);
                stack.Call(Material_SetUVSpeed_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the UV speed back as a Vector2, using the same pop-before-reset order as every
        /// other getter.
        /// </summary>
        public static Vector2 Material_GetUVSpeed(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetUVSpeed_Import, oldTop);

                Vector2 result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Rotation is a single float pushed after the material; its units are whatever the native
        /// side expects, since no conversion happens here.
        /// </summary>
        public static void Material_SetTexRotation(NativePtr material, float rotation)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref rotation);
                stack.Call(Material_SetTexRotation_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pops the rotation float written by the host; no conversion is applied on the managed
        /// side.
        /// </summary>
        public static float Material_GetTexRotation(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetTexRotation_Import, oldTop);

                float result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Sets the backside lighting flag as a bool pushed second.
        /// </summary>
        public static void Material_SetBacksideLighting(NativePtr material, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref enable);
                stack.Call(Material_SetBacksideLighting_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the backside lighting flag as a bool, the counterpart of the setter above.
        /// </summary>
        public static bool Material_GetBacksideLighting(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetBacksideLighting_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The transparency flag is pushed as a bool; Material_IsTransparent reads it back through
        /// a separate import.
        /// </summary>
        public static void Material_SetTransparent(NativePtr material, bool transparent)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref transparent);
                stack.Call(Material_SetTransparent_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the transparency flag popped after the call; only the material pointer is
        /// pushed.
        /// </summary>
        public static bool Material_IsTransparent(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_IsTransparent_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// A read-only query with no matching setter among these wrappers; it pushes the material
        /// and pops a bool.
        /// </summary>
        public static bool Material_HasAlphaTestPass(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_HasAlphaTestPass_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the frame number as a uint, the value that Material_MarkForAuxView pushes in.
        /// </summary>
        public static uint Material_GetAuxViewFrameNumber(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetAuxViewFrameNumber_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The hash is returned as a raw uint popped from the frame; the managed side does not
        /// interpret it.
        /// </summary>
        public static uint Material_GetShaderParameterHash(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetShaderParameterHash_Import, oldTop);

                uint result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Returns the template name as a UTF8String; Material_SetTemplateName pushes the same
        /// type.
        /// </summary>
        public static UTF8String Material_GetTemplateName(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_GetTemplateName_Import, oldTop);

                UTF8String result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes only the name after the material, unlike Material_SetTemplate, which also takes a
        /// force flag and returns a result.
        /// </summary>
        public static void Material_SetTemplateName(NativePtr material, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(name);
                stack.Call(Material_SetTemplateName_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// This is the only setter here that also pops a result. It pushes the template path, then
        /// the force flag, and reads a bool back after the call, all before Top is restored.
        /// </summary>
        public static bool Material_SetTemplate(NativePtr material, UTF8String templatePath, bool force)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(templatePath);
                stack.Push(ref force);
                stack.Call(Material_SetTemplate_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Compares two materials by pushing both pointers, the receiver first and rhs second, and
        /// pops a bool.
        /// </summary>
        public static bool Material_IsCompatible(NativePtr material, [CppType("Material*")] NativePtr rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref rhs);
                stack.Call(Material_IsCompatible_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Queries tint support with only the material pointer pushed and a bool popped.
        /// </summary>
        public static bool Material_IsColorTintSupported(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_IsColorTintSupported_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Reads the runtime tint flag; Material_SetRuntimeTint writes it.
        /// </summary>
        public static bool Material_IsRuntimeTint(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_IsRuntimeTint_Import, oldTop);

                bool result;
                stack.Pop(out result, oldTop);
                return result;
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Pushes the runtime tint flag as a bool after the material pointer and pops nothing.
        /// </summary>
        public static void Material_SetRuntimeTint(NativePtr material, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(ref enable);
                stack.Call(Material_SetRuntimeTint_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// The vertex defines string is pushed by the non-ref overload, the mirror of
        /// Material_SetPixelShaderDefines.
        /// </summary>
        public static void Material_SetVertexShaderDefines(NativePtr material, UTF8String defines)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Push(defines);
                stack.Call(Material_SetVertexShaderDefines_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        /// <summary>
        /// Takes no arguments besides the material and pops nothing. Its effect is entirely on the
        /// host side, so the technique order that Material_GetTechnique sees afterwards is
        /// determined there.
        /// </summary>
        public static void Material_SortTechniques(NativePtr material)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int oldTop = stack.Top;

            try
            {
                stack.Push(ref material);
                stack.Call(Material_SortTechniques_Import, oldTop);
            }
            finally
            {
                stack.Top = oldTop;
            }
        }

        #endregion
    }
}
