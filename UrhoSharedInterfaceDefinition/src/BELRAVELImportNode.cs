/*
 * Exposes scene node operations (identity, naming, hierarchy lookup and editing, tags, transforms,
 * cloning, physics contact-event masks and typed synchronized variables keyed by StringHash) as
 * static methods that forward to host imports of the "BELRAVELImportNode" module. Every public
 * method follows one pattern. It records Top of the shared UnmanagedMemoryStack.Instance, pushes
 * its arguments in parameter order, runs a parameterless extern import through stack.Call with
 * that saved top, pops any result, and resets Top in a finally block. Nodes go in and out as ulong
 * handles, so the class keeps no state of its own beyond that shared stack. Restoring Top after
 * each call is what lets calls run one after another without leaving stale arguments behind.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

using EngineCommon;

using CodeGenerator;
using BELRAVEL.Extension;
using UrhoSharedInterfaceDefinition;

namespace UrhoSharedInterfaceDefinition;

#pragma warning disable 626

/// <summary>
/// The Module string here and the library name in every DllImport below are the same text, so
/// renaming the module means changing all of them together.
/// </summary>
[WasmImport(Module = "BELRAVELImportNode")]
internal class BELRAVELImportNode
{
    /// <summary>
    /// Returns the uint id of the node behind a handle by pushing the ulong handle and popping a
    /// uint result.
    /// </summary>
    public static uint node_get_id(ulong node)
    {
        // Instance is one stack shared by every method in this class, so each method must capture
        // Top before pushing anything.
        var stack = UnmanagedMemoryStack.Instance;
        // top marks where this call's frame begins. Both Call and Pop receive it, and the finally
        // returns Top to it. For example, if Top is 100 on entry, the pushed handle and the result
        // sit above 100, and Top is 100 again on exit whether or not anything threw.
        var top = stack.Top;
        try
        {
            // The import declares no parameters, so this push is the only way the handle reaches
            // it.
            stack.Push(ref node);
            // Call is handed both the import and the saved top, and the result is read back from
            // the same stack afterwards.
            stack.Call(node_get_id_Import, top);
            uint ___ret = default;
            // Pop also receives top. It must run after Call and before the finally resets Top, or
            // the result would be read from a frame that has already been released.
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            // Restoring Top in finally undoes every push even when Call or Pop throws. Without it,
            // each call would leave its arguments on the shared stack and the next caller's frame
            // would start higher.
            stack.Top = top;
        }
    }

    /// <summary>
    /// The extern entry has an empty signature because all data travels through
    /// UnmanagedMemoryStack. EntryPoint names the symbol resolved in the BELRAVELImportNode
    /// library.
    /// </summary>
    [DllImport("BELRAVELImportNode", EntryPoint="node_get_id_Import")]
    [WasmImportLinkage]
    extern static void node_get_id_Import();

    /// <summary>
    /// Pushes the handle and pops a bool answer about whether the node is replicated. It uses the
    /// same save, push, call, pop and restore frame as node_get_id.
    /// </summary>
    public static bool node_is_replicated(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_is_replicated_Import, top);
            bool ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_is_replicated_Import")]
    [WasmImportLinkage]
    extern static void node_is_replicated_Import();

    /// <summary>
    /// Returns the node's name as a UTF8String popped from the stack after the import runs.
    /// </summary>
    public static UTF8String node_get_name(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_get_name_Import, top);
            UTF8String ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_name_Import")]
    [WasmImportLinkage]
    extern static void node_get_name_Import();

    /// <summary>
    /// Pushes the handle first and the new name second, and pops nothing because the import returns
    /// no value.
    /// </summary>
    public static void node_set_name(ulong node, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            // UTF8String values use a Push overload that takes the value directly, while plain
            // values such as the handle are pushed by ref.
            stack.Push(name);
            stack.Call(node_set_name_Import, top);
        }
        finally
        {
            // With no result to read, the finally is the only step after Call, and it releases
            // both pushed arguments.
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_name_Import")]
    [WasmImportLinkage]
    extern static void node_set_name_Import();

    /// <summary>
    /// Returns the parent as another ulong handle, which can be passed straight back into any
    /// method here.
    /// </summary>
    public static ulong node_get_parent(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_get_parent_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_parent_Import")]
    [WasmImportLinkage]
    extern static void node_get_parent_Import();

    /// <summary>
    /// Pushes the handle and then the int index. The index is forwarded as given, with no range
    /// check on this side.
    /// </summary>
    public static ulong node_get_by_index(ulong node, int index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref index);
            stack.Call(node_get_by_index_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_by_index_Import")]
    [WasmImportLinkage]
    extern static void node_get_by_index_Import();

    /// <summary>
    /// Three arguments go out in the order handle, name, recursive. The import has no signature, so
    /// reordering these pushes would still compile but would hand it mismatched data.
    /// </summary>
    public static ulong node_get_by_name(ulong node, UTF8String name, bool recursive)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(name);
            // recursive is pushed last, matching its place in the parameter list.
            stack.Push(ref recursive);
            stack.Call(node_get_by_name_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_by_name_Import")]
    [WasmImportLinkage]
    extern static void node_get_by_name_Import();

    /// <summary>
    /// Works like node_get_by_name, but the name is given as a StringHash pushed by ref instead of
    /// a UTF8String pushed by value.
    /// </summary>
    public static ulong node_get_by_name_hash(ulong node, StringHash name_hash, bool recursive)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref name_hash);
            stack.Push(ref recursive);
            stack.Call(node_get_by_name_hash_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_by_name_hash_Import")]
    [WasmImportLinkage]
    extern static void node_get_by_name_hash_Import();

    /// <summary>
    /// Pushes five values (parent handle, name, mode, id, temporary) and pops the handle of the
    /// created child. mode and id are forwarded unchanged.
    /// </summary>
    [CppManual]
    public static ulong node_create_child(ulong node, UTF8String name, int mode, uint id, bool temporary)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(name);
            stack.Push(ref mode);
            stack.Push(ref id);
            // temporary is the fifth and final push. If Top was T on entry, all five arguments lie
            // above T until the finally sets Top back to T.
            stack.Push(ref temporary);
            stack.Call(node_create_child_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_create_child_Import")]
    [WasmImportLinkage]
    extern static void node_create_child_Import();

    /// <summary>
    /// Forwards three bool flags in the fixed order remove_replicated, remove_local, recursive.
    /// Swapping two of them at a call site compiles silently, so argument order must be checked by
    /// hand.
    /// </summary>
    [CppManual]
    public static void node_remove_children(ulong node, bool remove_replicated, bool remove_local, bool recursive)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref remove_replicated);
            stack.Push(ref remove_local);
            stack.Push(ref recursive);
            stack.Call(node_remove_children_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_remove_children_Import")]
    [WasmImportLinkage]
    extern static void node_remove_children_Import();

    /// <summary>
    /// Pops a whole UTF8String array in one step, and the return attribute marks the result as an
    /// array.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Array)]
    public static UTF8String[] node_get_tags(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_get_tags_Import, top);
            UTF8String[] ___ret = default;
            // The array is read through a Pop overload for UTF8String[], still given top, so the
            // array is read from this call's frame.
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_tags_Import")]
    [WasmImportLinkage]
    extern static void node_get_tags_Import();

    /// <summary>
    /// Pushes handle, tag text and recursive flag, then pops an array of matching child handles.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Array)]
    public static ulong[] node_get_children_with_tag(ulong node, UTF8String tag, bool recursive)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(tag);
            stack.Push(ref recursive);
            stack.Call(node_get_children_with_tag_Import, top);
            ulong[] ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_children_with_tag_Import")]
    [WasmImportLinkage]
    extern static void node_get_children_with_tag_Import();

    /// <summary>
    /// Identifies the component type by StringHash rather than by text, and returns an array of
    /// child handles like node_get_children_with_tag.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Array)]
    public static ulong[] node_get_children_with_component(ulong node, StringHash type, bool recursive)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref type);
            stack.Push(ref recursive);
            stack.Call(node_get_children_with_component_Import, top);
            ulong[] ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_children_with_component_Import")]
    [WasmImportLinkage]
    extern static void node_get_children_with_component_Import();

    /// <summary>
    /// Returns the child count as an int popped after the call.
    /// </summary>
    public static int node_get_num_children(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_get_num_children_Import, top);
            int ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_num_children_Import")]
    [WasmImportLinkage]
    extern static void node_get_num_children_Import();

    /// <summary>
    /// Both parameters are ulong handles pushed parent first. Passing them in the wrong order still
    /// compiles, so callers must keep parent before child.
    /// </summary>
    public static void node_remove_child(ulong parent, ulong child)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref parent);
            stack.Push(ref child);
            stack.Call(node_remove_child_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_remove_child_Import")]
    [WasmImportLinkage]
    extern static void node_remove_child_Import();

    /// <summary>
    /// Pushes handle, target and up vectors in that order, and pops a bool returned by the import.
    /// </summary>
    public static bool node_look_at(ulong node, Vector3 target, Vector3 up)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref target);
            stack.Push(ref up);
            stack.Call(node_look_at_Import, top);
            bool ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_look_at_Import")]
    [WasmImportLinkage]
    extern static void node_look_at_Import();

    /// <summary>
    /// Pushes the Vector3 delta and then the int space. The space value is forwarded without any
    /// check here.
    /// </summary>
    public static void node_translate(ulong node, Vector3 delta, int space)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref delta);
            stack.Push(ref space);
            stack.Call(node_translate_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_translate_Import")]
    [WasmImportLinkage]
    extern static void node_translate_Import();

    /// <summary>
    /// Mirrors node_translate with a Quaternion delta in place of a Vector3, in the same handle,
    /// delta, space order.
    /// </summary>
    public static void node_rotate(ulong node, Quaternion delta, int space)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref delta);
            stack.Push(ref space);
            stack.Call(node_rotate_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_rotate_Import")]
    [WasmImportLinkage]
    extern static void node_rotate_Import();

    /// <summary>
    /// Four pushes (handle, position, rotation, scale) make this the widest transform call, and the
    /// import reads them in that order.
    /// </summary>
    public static void node_set_world_transform(ulong node, Vector3 position, Quaternion rotation, Vector3 scale)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref position);
            stack.Push(ref rotation);
            stack.Push(ref scale);
            stack.Call(node_set_world_transform_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_world_transform_Import")]
    [WasmImportLinkage]
    extern static void node_set_world_transform_Import();

    /// <summary>
    /// Pushes a position and pops the converted Vector3, leaving the node itself unchanged on this
    /// side.
    /// </summary>
    public static Vector3 node_local_to_world(ulong node, Vector3 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref position);
            stack.Call(node_local_to_world_Import, top);
            Vector3 ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_local_to_world_Import")]
    [WasmImportLinkage]
    extern static void node_local_to_world_Import();

    /// <summary>
    /// Same shape as node_local_to_world but bound to the reverse conversion import, so the two are
    /// told apart only by their entry points.
    /// </summary>
    public static Vector3 node_world_to_local(ulong node, Vector3 position)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref position);
            stack.Call(node_world_to_local_Import, top);
            Vector3 ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_world_to_local_Import")]
    [WasmImportLinkage]
    extern static void node_world_to_local_Import();

    /// <summary>
    /// Returns a new ulong handle from the clone import. The caller gets back a handle, not an
    /// object.
    /// </summary>
    public static ulong node_clone(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_clone_Import, top);
            ulong ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_clone_Import")]
    [WasmImportLinkage]
    extern static void node_clone_Import();

    /// <summary>
    /// Pushes only the handle, with none of the flags that node_remove_children takes.
    /// </summary>
    public static void node_remove_all_children(ulong node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Call(node_remove_all_children_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_remove_all_children_Import")]
    [WasmImportLinkage]
    extern static void node_remove_all_children_Import();

    /// <summary>
    /// Pushes the handle and a uint event mask, and returns nothing.
    /// </summary>
    public static void node_enable_physics2d_contact_event(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_enable_physics2d_contact_event_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_enable_physics2d_contact_event_Import")]
    [WasmImportLinkage]
    extern static void node_enable_physics2d_contact_event_Import();

    /// <summary>
    /// Disables the 2D contact events named by event_mask, using the same two-argument frame as the
    /// enable call.
    /// </summary>
    public static void node_disable_physics2d_contact_event(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_disable_physics2d_contact_event_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_disable_physics2d_contact_event_Import")]
    [WasmImportLinkage]
    extern static void node_disable_physics2d_contact_event_Import();

    /// <summary>
    /// Checks the same handle-and-mask pair and pops a bool.
    /// </summary>
    public static bool node_is_physics2d_contact_event_enabled(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_is_physics2d_contact_event_enabled_Import, top);
            bool ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_is_physics2d_contact_event_enabled_Import")]
    [WasmImportLinkage]
    extern static void node_is_physics2d_contact_event_enabled_Import();

    /// <summary>
    /// The 3D enable, disable and query methods match the 2D ones argument for argument and differ
    /// only in which import they call.
    /// </summary>
    public static void node_enable_physics3d_contact_event(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_enable_physics3d_contact_event_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_enable_physics3d_contact_event_Import")]
    [WasmImportLinkage]
    extern static void node_enable_physics3d_contact_event_Import();

    public static void node_disable_physics3d_contact_event(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_disable_physics3d_contact_event_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_disable_physics3d_contact_event_Import")]
    [WasmImportLinkage]
    extern static void node_disable_physics3d_contact_event_Import();

    /// <summary>
    /// Pops a bool for the 3D mask query, like its 2D counterpart.
    /// </summary>
    public static bool node_is_physics3d_contact_event_enabled(ulong node, uint event_mask)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref event_mask);
            stack.Call(node_is_physics3d_contact_event_enabled_Import, top);
            bool ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_is_physics3d_contact_event_enabled_Import")]
    [WasmImportLinkage]
    extern static void node_is_physics3d_contact_event_enabled_Import();

    /// <summary>
    /// Of the array-returning methods here, this is the only one marked MaybeNull, so callers must
    /// allow for a null array and not just an empty one.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Array)]
    [return: MaybeNull]
    public static ulong[] node_get_children(ulong node, bool recursive, bool replicated_only)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref recursive);
            stack.Push(ref replicated_only);
            stack.Call(node_get_children_Import, top);
            ulong[] ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_children_Import")]
    [WasmImportLinkage]
    extern static void node_get_children_Import();

    /// <summary>
    /// Returns an int describing the kind of synchronized variable stored under key, without
    /// decoding it on this side.
    /// </summary>
    public static int node_get_sync_var_type(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_type_Import, top);
            int ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_type_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_type_Import();

    /// <summary>
    /// Each synchronized-variable setter pushes handle, StringHash key and typed value in that
    /// order, and every value type has its own import pair.
    /// </summary>
    public static void node_set_sync_var_int(ulong node, StringHash key, int value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_int_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_int_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_int_Import();

    /// <summary>
    /// Each getter pushes handle and key and pops a value of its own type, so the type read back
    /// must match the type that was stored.
    /// </summary>
    public static int node_get_sync_var_int(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_int_Import, top);
            int ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_int_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_int_Import();

    /// <summary>
    /// The bool setter follows the same three-push frame as the int setter.
    /// </summary>
    public static void node_set_sync_var_bool(ulong node, StringHash key, bool value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_bool_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_bool_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_bool_Import();

    public static bool node_get_sync_var_bool(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_bool_Import, top);
            bool ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_bool_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_bool_Import();

    /// <summary>
    /// The float setter follows the same frame, with a float as the third push.
    /// </summary>
    public static void node_set_sync_var_float(ulong node, StringHash key, float value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_float_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_float_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_float_Import();

    public static float node_get_sync_var_float(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_float_Import, top);
            float ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_float_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_float_Import();

    /// <summary>
    /// The string value is pushed with the by-value UTF8String overload, unlike the ref pushes used
    /// by the other setters.
    /// </summary>
    public static void node_set_sync_var_string(ulong node, StringHash key, UTF8String value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(value);
            stack.Call(node_set_sync_var_string_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_string_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_string_Import();

    /// <summary>
    /// Pops a UTF8String result in the same way node_get_name does.
    /// </summary>
    public static UTF8String node_get_sync_var_string(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_string_Import, top);
            UTF8String ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_string_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_string_Import();

    /// <summary>
    /// The Vector2 setter and getter follow the same key-based frame with a Vector2 value.
    /// </summary>
    public static void node_set_sync_var_vector2(ulong node, StringHash key, Vector2 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_vector2_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_vector2_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_vector2_Import();

    public static Vector2 node_get_sync_var_vector2(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_vector2_Import, top);
            Vector2 ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_vector2_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_vector2_Import();

    /// <summary>
    /// The Vector3 variant keeps the handle, key, value order used by every setter here.
    /// </summary>
    public static void node_set_sync_var_vector3(ulong node, StringHash key, Vector3 value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_vector3_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_vector3_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_vector3_Import();

    public static Vector3 node_get_sync_var_vector3(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_vector3_Import, top);
            Vector3 ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_vector3_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_vector3_Import();

    /// <summary>
    /// Pushes a Quaternion as the third argument.
    /// </summary>
    public static void node_set_sync_var_quaternion(ulong node, StringHash key, Quaternion value)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Push(ref value);
            stack.Call(node_set_sync_var_quaternion_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_set_sync_var_quaternion_Import")]
    [WasmImportLinkage]
    extern static void node_set_sync_var_quaternion_Import();

    /// <summary>
    /// This is the last getter, and it pops a Quaternion before the finally releases the frame.
    /// </summary>
    public static Quaternion node_get_sync_var_quaternion(ulong node, StringHash key)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref node);
            stack.Push(ref key);
            stack.Call(node_get_sync_var_quaternion_Import, top);
            Quaternion ___ret = default;
            stack.Pop(out ___ret, top);
            return ___ret;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportNode", EntryPoint="node_get_sync_var_quaternion_Import")]
    [WasmImportLinkage]
    extern static void node_get_sync_var_quaternion_Import();
}
