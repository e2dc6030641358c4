/*
 * Each public method passes a native object pointer and an integer callback id to an import
 * function in the BELRAVELImportGameGraphCallbacks module. The methods all use one pattern: take
 * the shared UnmanagedMemoryStack, remember its top, push the pointer and then the id, and call
 * the matching parameterless extern import. The top is then restored in a finally block. Because
 * every wrapper uses the same static stack instance, restoring the top keeps the stack from
 * growing across calls.
 */
using System.Runtime.InteropServices;

using EngineCommon;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The module name here matches the library name in each DllImport below, so the wrappers and
    /// the extern entry points refer to the same import module.
    /// </summary>
    [CodeGenerator.WasmImport(Module="BELRAVELImportGameGraphCallbacks")]
    class BELRAVELImportGameGraphCallbacks
    {
        /// <summary>
        /// Like every wrapper here, this one carries CppManual, so its body is written by hand
        /// rather than produced from the signature.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void rigid_body_set_collision_filter(NativePtr rigidBody, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // The top is saved before anything is pushed, so it marks the offset where this call's
            // arguments begin. It is both handed to Call and used to unwind afterwards.
            int top = stack.Top;
            
            try
            {
                // Push order is part of the contract with the import: the pointer goes first and
                // the id second. Swapping these lines would hand the import the values in the
                // wrong slots.
                stack.Push(ref rigidBody);
                stack.Push(ref callbackId);
                // The extern takes no parameters, so its arguments travel only through the stack
                // region starting at the saved top.
                stack.Call(rigid_body_set_collision_filter_Import, top);
            }
            finally
            {
                // Resetting the top in finally drops both pushed values even if Call throws.
                // Without it, each failed call would leave its arguments on the shared stack, and
                // later calls would start from a shifted top.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same marshalling as the collision filter wrapper, applied to a script component pointer
        /// for the start import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_start(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_start_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Identical steps, routed to the delayed start import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_delayed_start(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_delayed_start_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        
        /// <summary>
        /// Identical steps, routed to the stop import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_stop(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_stop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Identical steps, routed to the update import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_update(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Identical steps, routed to the post update import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_post_update(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_post_update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Identical steps, routed to the fixed update import.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_fixed_update(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_fixed_update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Identical steps, routed to the fixed post update import. Any new wrapper must also push
        /// the pointer before the id and restore the top in finally.
        /// </summary>
        [CodeGenerator.CppManual]
        public static void script_component_register_fixed_post_update(NativePtr scriptComponent, int callbackId)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref scriptComponent);
                stack.Push(ref callbackId);
                stack.Call(script_component_register_fixed_post_update_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    
        /// <summary>
        /// These entry points are declared without parameters because their arguments are read from
        /// the unmanaged stack. Their names must match the import names in the module, and each one
        /// is reached only through its public wrapper above.
        /// </summary>
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void rigid_body_set_collision_filter_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_delayed_start_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_fixed_post_update_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_fixed_update_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_post_update_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_start_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_stop_Import();
        [DllImport("BELRAVELImportGameGraphCallbacks")]
        [WasmImportLinkage]
        static extern void script_component_register_update_Import();
    }
}
