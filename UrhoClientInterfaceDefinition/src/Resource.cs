/*
 * Exposes Urho3D Resource and ResourceCache operations to managed code by marshalling every call
 * through the shared UnmanagedMemoryStack. Each public wrapper follows the same steps. It saves
 * the stack's Top, pushes its arguments in a fixed order, invokes a parameterless host import,
 * pops any result against the saved Top, and restores Top in a finally block. The extern imports
 * have no parameters or return values, so the stack is the only channel for data in both
 * directions. The push order is therefore the contract with the host. Resource wrappers push a
 * NativePtr to a resource, while ResourceCache wrappers push only names, flags and numbers.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using EngineInterface;
using CodeGenerator;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name here is the same string as every DllImport library name in this class, so a
    /// rename has to change both places together. The IncludeCode text is a C++ preamble that names
    /// the Urho3D Resource header.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportResource")]
    [CppAutoBind(IncludeCode =
@"#include <Urho3D/Resource/Resource.h>
using namespace Urho3D;"
    )]
    internal class BELRAVELImportResource
    {
        /// <summary>
        /// Each import is declared void with no parameters, because arguments and results travel on
        /// the stack. These signatures stay the same when the host function's arguments change.
        /// Only the wrappers' push and pop sequences change.
        /// </summary>
        [DllImport("BELRAVELImportResource", EntryPoint = "Resource_GetMemoryUse_Import")]
        [WasmImportLinkage]
        private static extern void Resource_GetMemoryUse_Import();

        [DllImport("BELRAVELImportResource", EntryPoint = "Resource_GetName_Import")]
        [WasmImportLinkage]
        private static extern void Resource_GetName_Import();

        [DllImport("BELRAVELImportResource", EntryPoint = "Resource_GetNameHash_Import")]
        [WasmImportLinkage]
        private static extern void Resource_GetNameHash_Import();

        /// <summary>
        /// LoadFile and SaveFile use the same frame layout, resource pointer then file name. Only
        /// the entry point passed to Call differs between them.
        /// </summary>
        [DllImport("BELRAVELImportResource", EntryPoint = "Resource_LoadFile_Import")]
        [WasmImportLinkage]
        private static extern void Resource_LoadFile_Import();

        [DllImport("BELRAVELImportResource", EntryPoint = "Resource_SaveFile_Import")]
        [WasmImportLinkage]
        private static extern void Resource_SaveFile_Import();

        /// <summary>
        /// CppBind ties this wrapper to the Resource method named LoadFile. The three getters below
        /// carry no such attribute.
        /// </summary>
        [CppBind(MethodName = "LoadFile")]
        public static bool Resource_LoadFile(NativePtr resource, UTF8String fileName)
        {
            // One stack instance is shared by every wrapper in both classes. That is why each
            // wrapper must leave Top exactly where it found it.
            var stack = UnmanagedMemoryStack.Instance;
            // The saved Top marks the start of this call's frame. For example, if Top is 128 on
            // entry, the pushes raise it, and the finally block sets it back to 128 whether Call
            // returns or throws.
            var top = stack.Top;
            try
            {
                // The host reads arguments in push order: the resource handle first, then the file
                // name. Swapping these two pushes would hand the host a string where it reads a
                // pointer.
                stack.Push(resource);
                stack.Push(fileName);
                // Call is given the saved top so it knows where this call's arguments begin.
                stack.Call(Resource_LoadFile_Import, top);
                // Pop is read against the same saved top as Call. It must run before the finally
                // block resets Top.
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                // Restoring Top in finally releases the frame even when Push, Call or Pop throws.
                // Without it, a failed call would leave the shared stack higher for every later
                // wrapper. Because each wrapper restores its own saved value, nested wrapper calls
                // unwind correctly.
                stack.Top = top;
            }
        }

        /// <summary>
        /// This wrapper has the same frame as Resource_LoadFile, with the SaveFile entry point. A
        /// change to one layout has to be repeated in the other.
        /// </summary>
        [CppBind(MethodName = "SaveFile")]
        public static bool Resource_SaveFile(NativePtr resource, UTF8String fileName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(resource);
                stack.Push(fileName);
                stack.Call(Resource_SaveFile_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes only the resource handle and pops a UTF8String. The out variable's declared type
        /// selects which Pop overload reads the result.
        /// </summary>
        public static UTF8String Resource_GetName(NativePtr resource)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(resource);
                stack.Call(Resource_GetName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Uses the same one-argument frame as Resource_GetName, but reads the result as a
        /// StringHash value.
        /// </summary>
        public static StringHash Resource_GetNameHash(NativePtr resource)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(resource);
                stack.Call(Resource_GetNameHash_Import,
                top);
                stack.Pop(out StringHash result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }


        /// <summary>
        /// This getter pops a 32-bit uint, while the ResourceCache memory getters below pop a
        /// ulong. The pop type has to match the width the host writes.
        /// </summary>
        public static uint Resource_GetMemoryUse(NativePtr resource)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(resource);
                stack.Call(Resource_GetMemoryUse_Import, top);
                stack.Pop<uint>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

    }



    /// <summary>
    /// Bridges to ResourceCache functions. Unlike BELRAVELImportResource, every method here is marked
    /// CppManual.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportResourceCache")]
    internal class BELRAVELImportResourceCache
    {
        /// <summary>
        /// Module and EntryPoint names must match the host's exports exactly, as in
        /// BELRAVELImportResource.
        /// </summary>
        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_AddResourceDir_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_AddResourceDir_Import();

        /// <summary>
        /// The imports are listed by entry point name, and the wrappers below follow a different
        /// order. Each wrapper names its import directly, so reordering either list changes
        /// nothing.
        /// </summary>
        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_BackgroundLoadResource_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_BackgroundLoadResource_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_Exists_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_Exists_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetAutoReloadResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetAutoReloadResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetExistingResource_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetExistingResource_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetFinishBackgroundResourcesMs_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetFinishBackgroundResourcesMs_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetMemoryBudget_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetMemoryBudget_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetMemoryUse_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetMemoryUse_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetNumBackgroundLoadResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetNumBackgroundLoadResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetPreferredResourceDir_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetPreferredResourceDir_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetResourceFileName_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetResourceFileName_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetReturnFailedResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetReturnFailedResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetSearchPackagesFirst_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetSearchPackagesFirst_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_GetTotalMemoryUse_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_GetTotalMemoryUse_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_ReleaseAllResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_ReleaseAllResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_ReleaseResource_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_ReleaseResource_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_ReloadResource_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_ReloadResource_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_ReloadResourceWithDependencies_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_ReloadResourceWithDependencies_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SanitateResourceDirName_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SanitateResourceDirName_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SanitateResourceName_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SanitateResourceName_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SetAutoReloadResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SetAutoReloadResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SetFinishBackgroundResourcesMs_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SetFinishBackgroundResourcesMs_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SetMemoryBudget_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SetMemoryBudget_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SetReturnFailedResources_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SetReturnFailedResources_Import();

        [DllImport("BELRAVELImportResourceCache", EntryPoint = "ResourceCache_SetSearchPackagesFirst_Import")]
        [WasmImportLinkage]
        private static extern void ResourceCache_SetSearchPackagesFirst_Import();

        /// <summary>
        /// Pushes the directory path, then the append flag, and pops a bool. The host must read the
        /// flag after the string.
        /// </summary>
        [CppManual()]
        public static bool ResourceCache_AddResourceDir(UTF8String path, bool append)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(path);
                stack.Push(append);
                stack.Call(ResourceCache_AddResourceDir_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes only a force flag and pops nothing. The frame is discarded as soon as Call
        /// returns.
        /// </summary>
        [CppManual]
        public static void ResourceCache_ReleaseAllResources(bool force)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(force);
                stack.Call(ResourceCache_ReleaseAllResources_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes a NativePtr resource, as the Resource wrappers do, followed by the update flag,
        /// and pops a bool.
        /// </summary>
        [CppManual]
        public static bool ResourceCache_ReloadResource(NativePtr resource, bool update)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(resource);
                stack.Push(update);
                stack.Call(ResourceCache_ReloadResource_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Identifies the resource by file name rather than by handle, and returns nothing.
        /// </summary>
        [CppManual]
        public static void ResourceCache_ReloadResourceWithDependencies(UTF8String fileName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(fileName);
                stack.Call(ResourceCache_ReloadResourceWithDependencies_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The frame is the type name followed by a 64-bit budget. The ulong here matches the width
        /// that ResourceCache_GetMemoryBudget pops.
        /// </summary>
        [CppManual]
        public static void ResourceCache_SetMemoryBudget(UTF8String type, ulong budget)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Push(budget);
                stack.Call(ResourceCache_SetMemoryBudget_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Each setter in this group pushes a single value and pops nothing. Each one has a
        /// matching getter further down that pops the same type: bool for the three flags and int
        /// for the milliseconds value.
        /// </summary>
        [CppManual]
        public static void ResourceCache_SetAutoReloadResources(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(enable);
                stack.Call(ResourceCache_SetAutoReloadResources_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        [CppManual()]
        public static void ResourceCache_SetReturnFailedResources(bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(enable);
                stack.Call(ResourceCache_SetReturnFailedResources_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual()]
        public static void ResourceCache_SetSearchPackagesFirst(bool value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(value);
                stack.Call(ResourceCache_SetSearchPackagesFirst_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Milliseconds is a signed int here and in its getter. This code does no range check, so
        /// zero or negative values reach the host unchanged.
        /// </summary>
        [CppManual]
        public static void ResourceCache_SetFinishBackgroundResourcesMs(int milliseconds)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(milliseconds);
                stack.Call(ResourceCache_SetFinishBackgroundResourcesMs_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The NativePtr popped here has the same type the Resource wrappers take, so it can be
        /// passed straight to them as their resource argument.
        /// </summary>
        [CppManual()]
        public static NativePtr ResourceCache_GetExistingResource(UTF8String type, UTF8String name)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Push(name);
                stack.Call(ResourceCache_GetExistingResource_Import, top);
                stack.Pop<NativePtr>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// This is a three-value frame, pushed in the order type, name, then failure-event flag.
        /// The bool result is popped from the same frame.
        /// </summary>
        [CppManual()]
        public static bool ResourceCache_BackgroundLoadResource(UTF8String type, UTF8String name, bool sendEventOnFailure)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Push(name);
                stack.Push(sendEventOnFailure);
                stack.Call(ResourceCache_BackgroundLoadResource_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Pushes nothing, so the frame holds only what the host writes, and Pop reads it from the
        /// saved top.
        /// </summary>
        [CppManual()]
        public static uint ResourceCache_GetNumBackgroundLoadResources()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetNumBackgroundLoadResources_Import, top);
                // The count comes back as a 32-bit uint. The total-memory getter below uses ulong
                // instead.
                stack.Pop<uint>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Checks by name only, with no type string. GetExistingResource and ReleaseResource differ
        /// here: they push a type before the name.
        /// </summary>
        [CppManual()]
        public static bool ResourceCache_Exists(UTF8String name)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                stack.Call(ResourceCache_Exists_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// GetMemoryBudget and GetMemoryUse share one layout, a type name in and a ulong out, and
        /// differ only in entry point.
        /// </summary>
        [CppManual()]
        public static ulong ResourceCache_GetMemoryBudget(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Call(ResourceCache_GetMemoryBudget_Import, top);
                stack.Pop<ulong>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        [CppManual]
        public static ulong ResourceCache_GetMemoryUse(UTF8String type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Call(ResourceCache_GetMemoryUse_Import, top);
                stack.Pop<ulong>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes no type name, unlike the two per-type getters above, but pops the same ulong
        /// width.
        /// </summary>
        [CppManual]
        public static ulong ResourceCache_GetTotalMemoryUse()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetTotalMemoryUse_Import, top);
                stack.Pop<ulong>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        /// <summary>
        /// Both the name passed in and the file name returned are UTF8String values carried on the
        /// stack.
        /// </summary>
        [CppManual()]
        public static UTF8String ResourceCache_GetResourceFileName(UTF8String name)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                stack.Call(ResourceCache_GetResourceFileName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// This getter and the three that follow push no arguments and pop a single value. Each pop
        /// type matches the value its setter pushes.
        /// </summary>
        [CppManual()]
        public static bool ResourceCache_GetAutoReloadResources()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetAutoReloadResources_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual()]
        public static bool ResourceCache_GetReturnFailedResources()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetReturnFailedResources_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual()]
        public static bool ResourceCache_GetSearchPackagesFirst()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetSearchPackagesFirst_Import, top);
                stack.Pop<bool>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual()]
        public static int ResourceCache_GetFinishBackgroundResourcesMs()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(ResourceCache_GetFinishBackgroundResourcesMs_Import, top);
                stack.Pop<int>(out var result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        

        /// <summary>
        /// Pushes the path and pops a UTF8String. The wrapper does no string work of its own, so
        /// any path handling happens on the host.
        /// </summary>
        [CppManual()]
        public static UTF8String ResourceCache_GetPreferredResourceDir(UTF8String path)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(path);
                stack.Call(ResourceCache_GetPreferredResourceDir_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The two sanitizing wrappers have identical frames, one string in and one string out.
        /// Only the entry point tells them apart, so calling the wrong one still compiles.
        /// </summary>
        [CppManual()]
        public static UTF8String ResourceCache_SanitateResourceName(UTF8String name)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                stack.Call(ResourceCache_SanitateResourceName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }


        [CppManual]
        public static UTF8String ResourceCache_SanitateResourceDirName(UTF8String name)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(name);
                stack.Call(ResourceCache_SanitateResourceDirName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Type is pushed before name, in the same order as GetExistingResource and
        /// BackgroundLoadResource, and the force flag goes last. Nothing is popped.
        /// </summary>
        [CppManual]
        public static void ResourceCache_ReleaseResource(
            UTF8String type, UTF8String name, bool force)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(type);
                stack.Push(name);
                stack.Push(force);
                stack.Call(ResourceCache_ReleaseResource_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
