/*
 * Exposes native engine functions to managed code by calling parameterless imports of the
 * BELRAVELImportEngine module. They cover scene nodes, components, script callbacks, rigid bodies,
 * collision shapes, the physics world, shaders, materials, static meshes, debug normals, resources
 * and prefabs. Each wrapper saves the Top of the shared UnmanagedMemoryStack, pushes its arguments
 * in parameter order, runs the import through stack.Call, pops a result when there is one, and
 * restores Top in a finally block. Nodes travel as ulong handles, while objects, components,
 * bodies, shapes and worlds travel as NativePtr values. Raycast and list queries carry a JSON
 * return-kind attribute and come back as arrays or nullable values.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.Json;
using ClientCaller;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using PhysicsRaycastResult = EngineInterface.BaseType.PhysicsRaycastResult;

namespace EngineCaller
{
	/// <summary>
	/// Static facade with one wrapper for each import. Each public method calls exactly one private
	/// extern whose name is the method name plus _Import. Arguments are marshalled by hand through
	/// the shared unmanaged stack rather than through the extern's signature, and the class is
	/// internal, so only this assembly can reach the wrappers.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportEngine")]
	internal class BELRAVELImportEngine
	{
		/// <summary>
		/// The extern takes no parameters and returns void, so all inputs and outputs travel
		/// through UnmanagedMemoryStack. EntryPoint must match the export name in the module
		/// exactly, or the import cannot be resolved.
		/// </summary>
		[DllImport("BELRAVELImportEngine", EntryPoint = "setup_Import")]
		[WasmImportLinkage]
		private static extern void setup_Import();
		/// <summary>
		/// Takes no arguments and returns nothing. The wrapper still opens and closes a stack
		/// frame, so the shared Top is the same before and after.
		/// </summary>
		public static void setup()
		{
			// The singleton that every wrapper here fetches, so arguments and results of all
			// imports pass through the same memory.
			var stack = UnmanagedMemoryStack.Instance;
			// Saved before anything is pushed. It is the base of this call's frame, handed to Call
			// and Pop, and written back in finally. Example: if Top reads 40 on entry, it reads 40
			// again on exit, whatever the pushes and the call did to it.
			int checkTop = stack.Top;
			try
			{
				// The extern is passed to Call as a delegate rather than invoked directly,
				// together with the saved Top. Nothing was pushed, so the frame starting at
				// checkTop is empty.
				stack.Call(setup_Import, checkTop);
			}
			finally
			{
				// Runs even when Call throws, so the shared stack never keeps a partly built frame
				// for the next wrapper to build on top of.
				stack.Top = checkTop;
			}
		}

		/// <summary>
		/// Same pattern as every other import here: a void, parameterless extern bound by
		/// EntryPoint, reached only through the public wrapper below.
		/// </summary>
		[DllImport("BELRAVELImportEngine", EntryPoint = "type_of_object_Import")]
		[WasmImportLinkage]
		private static extern void type_of_object_Import();
		/// <summary>
		/// Sends a type name and reads back a NativePtr. The UTF8String goes through Push without
		/// ref, while value-type arguments elsewhere are pushed by reference.
		/// </summary>
		public static NativePtr type_of_object(UTF8String type)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				// The only argument, so the frame holds just the string when the import runs.
				stack.Push(type);
				// Call receives the same saved Top that Pop uses next, so both work relative to
				// the frame this wrapper opened.
				stack.Call(type_of_object_Import, checkTop);
				// Pop fills an out parameter, so this default is always overwritten before the
				// value can reach the caller.
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				// The return happens inside try: the value is copied out first, then finally
				// resets Top before control reaches the caller.
				return result;
			}
			finally
			{
				// Resets Top whether the method returned normally or threw, which undoes both the
				// pushed string and anything Pop left behind.
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "create_object_Import")]
		[WasmImportLinkage]
		private static extern void create_object_Import();
		/// <summary>
		/// Same frame shape as type_of_object (one string in, one NativePtr out) but through a
		/// different import. The returned pointer is what object_add_ref and object_release_ref
		/// accept.
		/// </summary>
		public static NativePtr create_object(UTF8String type)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(type);
				stack.Call(create_object_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "object_add_ref_Import")]
		[WasmImportLinkage]
		private static extern void object_add_ref_Import();
		/// <summary>
		/// Pushes the pointer by ref and pops nothing back. Any failure in the import reaches the
		/// caller only as an exception out of Call.
		/// </summary>
		public static void object_add_ref(NativePtr object_ptr)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref object_ptr);
				stack.Call(object_add_ref_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "object_release_ref_Import")]
		[WasmImportLinkage]
		private static extern void object_release_ref_Import();
		/// <summary>
		/// Mirror of object_add_ref with the same single-pointer frame. Only the entry point
		/// differs, so changing one wrapper's push layout without the other would make the pair
		/// disagree.
		/// </summary>
		public static void object_release_ref(NativePtr object_ptr)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref object_ptr);
				stack.Call(object_release_ref_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "create_node_Import")]
		[WasmImportLinkage]
		private static extern void create_node_Import();
		/// <summary>
		/// No arguments are pushed; the only data in the frame is the ulong node handle that Pop
		/// reads back after Call. That handle is the form every node_* wrapper below takes.
		/// </summary>
		public static ulong create_node()
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Call(create_node_Import, checkTop);
				// Starts at zero, but Pop's out parameter replaces it before return.
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_destroy_Import")]
		[WasmImportLinkage]
		private static extern void node_destroy_Import();
		/// <summary>
		/// Pushes only the handle and pops nothing, so the caller gets no indication of whether the
		/// handle named a live node.
		/// </summary>
		public static void node_destroy(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_destroy_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_ptr_to_handle_Import")]
		[WasmImportLinkage]
		private static extern void node_ptr_to_handle_Import();
		/// <summary>
		/// Bridges pointer to handle: it takes a NativePtr and returns the ulong handle that the
		/// node_* wrappers expect, for code that holds a node only as a pointer.
		/// </summary>
		public static ulong node_ptr_to_handle(NativePtr node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_ptr_to_handle_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_id_Import")]
		[WasmImportLinkage]
		private static extern void node_get_id_Import();
		/// <summary>
		/// Returns a uint, narrower than the ulong handle pushed in, so the id and the handle are
		/// separate values and cannot stand in for each other.
		/// </summary>
		public static uint node_get_id(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_id_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_is_replicated_Import")]
		[WasmImportLinkage]
		private static extern void node_is_replicated_Import();
		/// <summary>
		/// Handle in, bool out. Same frame layout as node_get_enabled, but through a separate
		/// import.
		/// </summary>
		public static bool node_is_replicated(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_is_replicated_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_enabled_Import")]
		[WasmImportLinkage]
		private static extern void node_get_enabled_Import();
		/// <summary>
		/// Reads the flag that node_set_enabled writes, popping it as a bool.
		/// </summary>
		public static bool node_get_enabled(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_enabled_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_enabled_Import")]
		[WasmImportLinkage]
		private static extern void node_set_enabled_Import();
		/// <summary>
		/// Two pushes, handle first and flag second. The push order is the contract with the
		/// import, so swapping these lines would hand it the values in the wrong slots.
		/// </summary>
		public static void node_set_enabled(ulong node, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref enabled);
				stack.Call(node_set_enabled_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_add_child_Import")]
		[WasmImportLinkage]
		private static extern void node_add_child_Import();
		/// <summary>
		/// Three pushes in order: parent handle, child handle, replication int. The int passes
		/// through unchanged; its meaning is set by the import.
		/// </summary>
		public static void node_add_child(ulong parent, ulong child, int replication)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref parent);
				stack.Push(ref child);
				stack.Push(ref replication);
				stack.Call(node_add_child_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_remove_child_Import")]
		[WasmImportLinkage]
		private static extern void node_remove_child_Import();
		/// <summary>
		/// Unlike node_add_child, no replication value is pushed: only the two handles, parent
		/// first.
		/// </summary>
		public static void node_remove_child(ulong parent, ulong child)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref parent);
				stack.Push(ref child);
				stack.Call(node_remove_child_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_create_child_Import")]
		[WasmImportLinkage]
		private static extern void node_create_child_Import();
		/// <summary>
		/// Creates a child under the parent and returns its new handle. The frame holds the parent
		/// handle then the replication int.
		/// </summary>
		public static ulong node_create_child(ulong parent, int replication)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref parent);
				stack.Push(ref replication);
				stack.Call(node_create_child_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_create_child_with_name_Import")]
		[WasmImportLinkage]
		private static extern void node_create_child_with_name_Import();
		/// <summary>
		/// Mixes push styles: the handles and the int go by ref, while the name string sits between
		/// them without ref. The order parent, name, replication must stay as written.
		/// </summary>
		public static ulong node_create_child_with_name(ulong parent, UTF8String name, int replication)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref parent);
				stack.Push(name);
				stack.Push(ref replication);
				stack.Call(node_create_child_with_name_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_name_Import")]
		[WasmImportLinkage]
		private static extern void node_set_name_Import();
		/// <summary>
		/// Handle by ref, then the name by value. Nothing is popped, so the caller cannot tell from
		/// here whether the rename took effect.
		/// </summary>
		public static void node_set_name(ulong node, UTF8String name)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(name);
				stack.Call(node_set_name_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_name_Import")]
		[WasmImportLinkage]
		private static extern void node_get_name_Import();
		/// <summary>
		/// Returns a UTF8String read back with Pop. The string comes from the import, not from
		/// anything this wrapper pushed.
		/// </summary>
		public static UTF8String node_get_name(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_name_Import, checkTop);
				UTF8String result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_parent_Import")]
		[WasmImportLinkage]
		private static extern void node_get_parent_Import();
		/// <summary>
		/// Handle in, parent handle out, both ulong. The value returned for a node without a parent
		/// is decided by the import.
		/// </summary>
		public static ulong node_get_parent(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_parent_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_by_index_Import")]
		[WasmImportLinkage]
		private static extern void node_get_by_index_Import();
		/// <summary>
		/// The index int follows the handle and goes to the import unchecked, so what an
		/// out-of-range index yields is decided on the native side.
		/// </summary>
		public static ulong node_get_by_index(ulong node, int index)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref index);
				stack.Call(node_get_by_index_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_by_name_Import")]
		[WasmImportLinkage]
		private static extern void node_get_by_name_Import();
		/// <summary>
		/// Pushes the start handle, the name, then the recursive flag. The flag decides search
		/// depth natively; the wrapper treats it as an opaque bool.
		/// </summary>
		public static ulong node_get_by_name(ulong node, UTF8String name, bool recursive)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(name);
				stack.Push(ref recursive);
				stack.Call(node_get_by_name_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_num_children_Import")]
		[WasmImportLinkage]
		private static extern void node_get_num_children_Import();
		/// <summary>
		/// Returns the count as an int. Together with node_get_by_index it gives the managed side a
		/// way to walk children.
		/// </summary>
		public static int node_get_num_children(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_num_children_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_position_Import")]
		[WasmImportLinkage]
		private static extern void node_set_position_Import();
		/// <summary>
		/// Handle then Vector3, both by ref. The vector is copied into the frame rather than
		/// referenced after Call returns, because Top is reset in finally.
		/// </summary>
		public static void node_set_position(ulong node, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref position);
				stack.Call(node_set_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_position_Import")]
		[WasmImportLinkage]
		private static extern void node_get_position_Import();
		/// <summary>
		/// Pops a Vector3 into a local that was default-initialized, though the out parameter makes
		/// that initial value irrelevant.
		/// </summary>
		public static Vector3 node_get_position(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_position_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_world_position_Import")]
		[WasmImportLinkage]
		private static extern void node_set_world_position_Import();
		/// <summary>
		/// Same two-value frame as node_set_position but a different entry point. Local and world
		/// variants are separate imports, not a flag.
		/// </summary>
		public static void node_set_world_position(ulong node, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref position);
				stack.Call(node_set_world_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_world_position_Import")]
		[WasmImportLinkage]
		private static extern void node_get_world_position_Import();
		/// <summary>
		/// World-space counterpart of node_get_position, with identical push and pop layout.
		/// </summary>
		public static Vector3 node_get_world_position(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_world_position_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_rotation_Import")]
		[WasmImportLinkage]
		private static extern void node_set_rotation_Import();
		/// <summary>
		/// Handle then Quaternion. A rotation frame differs from a position frame only in the type
		/// pushed second.
		/// </summary>
		public static void node_set_rotation(ulong node, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref rotation);
				stack.Call(node_set_rotation_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_rotation_Import")]
		[WasmImportLinkage]
		private static extern void node_get_rotation_Import();
		/// <summary>
		/// Pops a Quaternion. The import decides its size and layout in the frame, so the managed
		/// Quaternion must match it.
		/// </summary>
		public static Quaternion node_get_rotation(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_rotation_Import, checkTop);
				Quaternion result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_world_rotation_Import")]
		[WasmImportLinkage]
		private static extern void node_set_world_rotation_Import();
		/// <summary>
		/// World-space setter with the same layout as node_set_rotation.
		/// </summary>
		public static void node_set_world_rotation(ulong node, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref rotation);
				stack.Call(node_set_world_rotation_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_world_rotation_Import")]
		[WasmImportLinkage]
		private static extern void node_get_world_rotation_Import();
		/// <summary>
		/// World-space getter with the same layout as node_get_rotation.
		/// </summary>
		public static Quaternion node_get_world_rotation(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_world_rotation_Import, checkTop);
				Quaternion result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_scale_Import")]
		[WasmImportLinkage]
		private static extern void node_get_scale_Import();
		/// <summary>
		/// Scale getter. Note it sits before its setter in this file, unlike the position and
		/// rotation pairs.
		/// </summary>
		public static Vector3 node_get_scale(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_scale_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_set_scale_Import")]
		[WasmImportLinkage]
		private static extern void node_set_scale_Import();
		/// <summary>
		/// Pushes the handle then the scale vector; nothing is returned.
		/// </summary>
		public static void node_set_scale(ulong node, Vector3 scale)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref scale);
				stack.Call(node_set_scale_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_create_component_Import")]
		[WasmImportLinkage]
		private static extern void node_create_component_Import();
		/// <summary>
		/// Creates a component on the node and returns it as a NativePtr. Three pushes in order:
		/// handle, type name without ref, replication int.
		/// </summary>
		public static NativePtr node_create_component(ulong node, UTF8String type, int replication)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(type);
				stack.Push(ref replication);
				stack.Call(node_create_component_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_add_component_Import")]
		[WasmImportLinkage]
		private static extern void node_add_component_Import();
		/// <summary>
		/// Attaches an already existing component pointer, unlike node_create_component, which
		/// makes one from a type name. Push order is node, component, replication.
		/// </summary>
		public static void node_add_component(ulong node, NativePtr component, int replication)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref component);
				stack.Push(ref replication);
				stack.Call(node_add_component_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_remove_component_Import")]
		[WasmImportLinkage]
		private static extern void node_remove_component_Import();
		/// <summary>
		/// Pushes node then component. There is no replication argument here, as with
		/// node_remove_child.
		/// </summary>
		public static void node_remove_component(ulong node, NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(ref component);
				stack.Call(node_remove_component_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_component_Import")]
		[WasmImportLinkage]
		private static extern void node_get_component_Import();
		/// <summary>
		/// Looks a component up by type name string and returns its pointer. The handle is pushed
		/// before the name.
		/// </summary>
		public static NativePtr node_get_component(ulong node, UTF8String type)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Push(type);
				stack.Call(node_get_component_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "node_get_scene_Import")]
		[WasmImportLinkage]
		private static extern void node_get_scene_Import();
		/// <summary>
		/// Crosses from handle to pointer: a node handle goes in and the scene comes back as a
		/// NativePtr, the form scene_* wrappers take.
		/// </summary>
		public static NativePtr node_get_scene(ulong node)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref node);
				stack.Call(node_get_scene_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_get_actor_root_node_Import")]
		[WasmImportLinkage]
		private static extern void scene_get_actor_root_node_Import();
		/// <summary>
		/// Takes a uint scene id rather than the scene NativePtr that other scene_* wrappers use,
		/// and returns a node handle.
		/// </summary>
		public static ulong scene_get_actor_root_node(uint sceneId)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref sceneId);
				stack.Call(scene_get_actor_root_node_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_add_node_Import")]
		[WasmImportLinkage]
		private static extern void scene_add_node_Import();
		/// <summary>
		/// Mixed frame: scene pointer, node handle, then an int sync mode passed through
		/// uninterpreted.
		/// </summary>
		public static void scene_add_node(NativePtr scene, ulong node, int sync_mode)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene);
				stack.Push(ref node);
				stack.Push(ref sync_mode);
				stack.Call(scene_add_node_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_is_replicated_Import")]
		[WasmImportLinkage]
		private static extern void scene_is_replicated_Import();
		/// <summary>
		/// Pointer in, bool out. Same layout as node_is_replicated, but keyed by scene pointer.
		/// </summary>
		public static bool scene_is_replicated(NativePtr scene)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene);
				stack.Call(scene_is_replicated_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_graph_publish_Import")]
		[WasmImportLinkage]
		private static extern void scene_graph_publish_Import();
		/// <summary>
		/// Pushes the scene pointer and two int ids, then pops a bool that reports the import's
		/// outcome.
		/// </summary>
		public static bool scene_graph_publish(NativePtr scene, int scene_graph_id, int player_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene);
				stack.Push(ref scene_graph_id);
				stack.Push(ref player_id);
				stack.Call(scene_graph_publish_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "set_light_unit_bound_scene_Import")]
		[WasmImportLinkage]
		private static extern void set_light_unit_bound_scene_Import();
		/// <summary>
		/// Binds a unit id to a scene. Nothing is popped, so any failure surfaces only as an
		/// exception from Call.
		/// </summary>
		public static void set_light_unit_bound_scene(NativePtr scene, int unit_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene);
				stack.Push(ref unit_id);
				stack.Call(set_light_unit_bound_scene_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_graph_unpublish_Import")]
		[WasmImportLinkage]
		private static extern void scene_graph_unpublish_Import();
		/// <summary>
		/// Unlike scene_graph_publish, no scene pointer is pushed; the two ints alone identify what
		/// to unpublish.
		/// </summary>
		public static bool scene_graph_unpublish(int scene_graph_id, int player_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene_graph_id);
				stack.Push(ref player_id);
				stack.Call(scene_graph_unpublish_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "scene_graph_unpublish_all_Import")]
		[WasmImportLinkage]
		private static extern void scene_graph_unpublish_all_Import();
		/// <summary>
		/// Pushes only the scene graph id and returns nothing, in contrast with
		/// scene_graph_unpublish, which also takes a player id and returns a bool.
		/// </summary>
		public static void scene_graph_unpublish_all(int scene_graph_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref scene_graph_id);
				stack.Call(scene_graph_unpublish_all_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "component_get_node_Import")]
		[WasmImportLinkage]
		private static extern void component_get_node_Import();
		/// <summary>
		/// Pointer to handle: the component pointer goes in, and the owning node comes back as a
		/// ulong usable by node_* wrappers.
		/// </summary>
		public static ulong component_get_node(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(component_get_node_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "component_get_id_Import")]
		[WasmImportLinkage]
		private static extern void component_get_id_Import();
		/// <summary>
		/// Returns a uint id for the component, parallel to node_get_id for nodes.
		/// </summary>
		public static uint component_get_id(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(component_get_id_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "component_is_replicated_Import")]
		[WasmImportLinkage]
		private static extern void component_is_replicated_Import();
		/// <summary>
		/// Single pointer in, bool out, as with the other is_replicated wrappers.
		/// </summary>
		public static bool component_is_replicated(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(component_is_replicated_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "component_set_enabled_Import")]
		[WasmImportLinkage]
		private static extern void component_set_enabled_Import();
		/// <summary>
		/// Component pointer then flag. This mirrors node_set_enabled but with a NativePtr target
		/// instead of a handle.
		/// </summary>
		public static void component_set_enabled(NativePtr component, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref enabled);
				stack.Call(component_set_enabled_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "component_get_enabled_Import")]
		[WasmImportLinkage]
		private static extern void component_get_enabled_Import();
		/// <summary>
		/// Reads back the flag that component_set_enabled writes.
		/// </summary>
		public static bool component_get_enabled(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(component_get_enabled_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_start_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_start_Import();
		/// <summary>
		/// Registers a callback pointer for the start hook. Push order is script component then
		/// callback, and that order is shared by every register_func wrapper below.
		/// </summary>
		public static void script_component_register_func_start(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_start_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_delayed_start_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_delayed_start_Import();
		/// <summary>
		/// Same two-pointer frame as the start registration; only the import and therefore the hook
		/// differ.
		/// </summary>
		public static void script_component_register_func_delayed_start(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_delayed_start_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_stop_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_stop_Import();
		/// <summary>
		/// Registers the stop hook with the same script-component-then-callback layout.
		/// </summary>
		public static void script_component_register_func_stop(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_stop_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_update_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_update_Import();
		/// <summary>
		/// Update-hook registration; the callback is passed as a raw NativePtr, not as a managed
		/// delegate.
		/// </summary>
		public static void script_component_register_func_update(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_post_update_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_post_update_Import();
		/// <summary>
		/// Post-update registration with the same two-pointer frame.
		/// </summary>
		public static void script_component_register_func_post_update(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_post_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_fixed_update_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_fixed_update_Import();
		/// <summary>
		/// Fixed-update registration with the same two-pointer frame.
		/// </summary>
		public static void script_component_register_func_fixed_update(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_fixed_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_fixed_post_update_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_fixed_post_update_Import();
		/// <summary>
		/// Fixed-post-update registration with the same two-pointer frame.
		/// </summary>
		public static void script_component_register_func_fixed_post_update(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_fixed_post_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_trigger_enter_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_trigger_enter_Import();
		/// <summary>
		/// Trigger-enter registration; the wrapper does not interpret the callback, it only
		/// forwards the pointer value.
		/// </summary>
		public static void script_component_register_func_trigger_enter(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_trigger_enter_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_trigger_stay_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_trigger_stay_Import();
		/// <summary>
		/// Trigger-stay registration, laid out like the others.
		/// </summary>
		public static void script_component_register_func_trigger_stay(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_trigger_stay_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "script_component_register_func_trigger_exit_Import")]
		[WasmImportLinkage]
		private static extern void script_component_register_func_trigger_exit_Import();
		/// <summary>
		/// Trigger-exit registration, the last of the script-component hooks, with the identical
		/// frame layout.
		/// </summary>
		public static void script_component_register_func_trigger_exit(NativePtr script_component, NativePtr callback)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref script_component);
				stack.Push(ref callback);
				stack.Call(script_component_register_func_trigger_exit_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_force_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_force_Import();
		/// <summary>
		/// Body pointer then force vector. Nothing is returned, so a force on an invalid body is
		/// not reported back here.
		/// </summary>
		public static void rigidbody_apply_force(NativePtr rigidbody, Vector3 force)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref force);
				stack.Call(rigidbody_apply_force_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_force_at_position_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_force_at_position_Import();
		/// <summary>
		/// Adds a third push, the application point, after the force. Force and position are both
		/// Vector3, so swapping the two Push lines would still compile yet hand the import the
		/// wrong vectors.
		/// </summary>
		public static void rigidbody_apply_force_at_position(NativePtr rigidbody, Vector3 force, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref force);
				stack.Push(ref position);
				stack.Call(rigidbody_apply_force_at_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_torque_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_torque_Import();
		/// <summary>
		/// Torque counterpart of rigidbody_apply_force with the same two-slot frame.
		/// </summary>
		public static void rigidbody_apply_torque(NativePtr rigidbody, Vector3 torque)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref torque);
				stack.Call(rigidbody_apply_torque_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_impulse_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_impulse_Import();
		/// <summary>
		/// Impulse variant, laid out exactly like apply_force.
		/// </summary>
		public static void rigidbody_apply_impulse(NativePtr rigidbody, Vector3 impulse)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref impulse);
				stack.Call(rigidbody_apply_impulse_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_impulse_at_position_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_impulse_at_position_Import();
		/// <summary>
		/// Impulse at a point: body, impulse, position. The same Vector3-order caution as
		/// apply_force_at_position applies.
		/// </summary>
		public static void rigidbody_apply_impulse_at_position(NativePtr rigidbody, Vector3 impulse, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref impulse);
				stack.Push(ref position);
				stack.Call(rigidbody_apply_impulse_at_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_apply_torque_impulse_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_apply_torque_impulse_Import();
		/// <summary>
		/// Torque impulse with the same body-then-vector layout; the parameter is named torque, as
		/// in apply_torque.
		/// </summary>
		public static void rigidbody_apply_torque_impulse(NativePtr rigidbody, Vector3 torque)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref torque);
				stack.Call(rigidbody_apply_torque_impulse_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_linear_velocity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_linear_velocity_Import();
		/// <summary>
		/// Writes linear velocity as a Vector3; read it back through rigidbody_get_linear_velcity.
		/// </summary>
		public static void rigidbody_set_linear_velocity(NativePtr rigidbody, Vector3 velocity)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref velocity);
				stack.Call(rigidbody_set_linear_velocity_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_linear_velcity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_linear_velcity_Import();
		/// <summary>
		/// Getter paired with rigidbody_set_linear_velocity. The name and entry point are spelled
		/// as shown and must match the export exactly.
		/// </summary>
		public static Vector3 rigidbody_get_linear_velcity(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_linear_velcity_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_angular_velocity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_angular_velocity_Import();
		/// <summary>
		/// Writes angular velocity with the usual body-then-vector frame.
		/// </summary>
		public static void rigidbody_set_angular_velocity(NativePtr rigidbody, Vector3 velocity)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref velocity);
				stack.Call(rigidbody_set_angular_velocity_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_angular_velocity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_angular_velocity_Import();
		/// <summary>
		/// Reads angular velocity back as a Vector3.
		/// </summary>
		public static Vector3 rigidbody_get_angular_velocity(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_angular_velocity_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_mass_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_mass_Import();
		/// <summary>
		/// Pushes a float mass after the body. Any range check on the value is left to the import.
		/// </summary>
		public static void rigidbody_set_mass(NativePtr rigidbody, float mass)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref mass);
				stack.Call(rigidbody_set_mass_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_mass_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_mass_Import();
		/// <summary>
		/// Pops a float; the zero initializer is replaced by Pop's out parameter.
		/// </summary>
		public static float rigidbody_get_mass(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_mass_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_linear_damping_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_linear_damping_Import();
		/// <summary>
		/// Float damping setter, laid out like set_mass.
		/// </summary>
		public static void rigidbody_set_linear_damping(NativePtr rigidbody, float linear_damping)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref linear_damping);
				stack.Call(rigidbody_set_linear_damping_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_linear_damping_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_linear_damping_Import();
		/// <summary>
		/// Float damping getter.
		/// </summary>
		public static float rigidbody_get_linear_damping(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_linear_damping_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_angular_damping_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_angular_damping_Import();
		/// <summary>
		/// Angular damping setter, one float after the body pointer.
		/// </summary>
		public static void rigidbody_set_angular_damping(NativePtr rigidbody, float angular_damping)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref angular_damping);
				stack.Call(rigidbody_set_angular_damping_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_angular_damping_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_angular_damping_Import();
		/// <summary>
		/// Angular damping getter.
		/// </summary>
		public static float rigidbody_get_angular_damping(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_angular_damping_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_friction_Import();
		/// <summary>
		/// Friction setter; the float is forwarded unchanged.
		/// </summary>
		public static void rigidbody_set_friction(NativePtr rigidbody, float friction)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref friction);
				stack.Call(rigidbody_set_friction_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_friction_Import();
		/// <summary>
		/// Friction getter.
		/// </summary>
		public static float rigidbody_get_friction(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_friction_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_rolling_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_rolling_friction_Import();
		/// <summary>
		/// Rolling-friction setter; a separate import from plain friction, with the same layout.
		/// </summary>
		public static void rigidbody_set_rolling_friction(NativePtr rigidbody, float friction)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref friction);
				stack.Call(rigidbody_set_rolling_friction_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_rolling_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_rolling_friction_Import();
		/// <summary>
		/// Rolling-friction getter.
		/// </summary>
		public static float rigidbody_get_rolling_friction(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_rolling_friction_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_restitution_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_restitution_Import();
		/// <summary>
		/// Restitution setter, one float after the body.
		/// </summary>
		public static void rigidbody_set_restitution(NativePtr rigidbody, float restitution)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref restitution);
				stack.Call(rigidbody_set_restitution_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_restitution_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_restitution_Import();
		/// <summary>
		/// Restitution getter.
		/// </summary>
		public static float rigidbody_get_restitution(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_restitution_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_use_gravity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_use_gravity_Import();
		/// <summary>
		/// Pushes a bool after the body pointer. The matching getter is rigidbody_get_use_grivity,
		/// named as shown to match its export.
		/// </summary>
		public static void rigidbody_set_use_gravity(NativePtr rigidbody, bool flag)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref flag);
				stack.Call(rigidbody_set_use_gravity_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_use_grivity_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_use_grivity_Import();
		/// <summary>
		/// Bool getter paired with rigidbody_set_use_gravity; its entry point string must stay
		/// identical to the export name.
		/// </summary>
		public static bool rigidbody_get_use_grivity(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_use_grivity_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_kinematic_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_kinematic_Import();
		/// <summary>
		/// Bool setter; read the state back with rigidbody_is_kinematic.
		/// </summary>
		public static void rigidbody_set_kinematic(NativePtr rigidbody, bool kinematic)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref kinematic);
				stack.Call(rigidbody_set_kinematic_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_trigger_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_trigger_Import();
		/// <summary>
		/// Bool setter; read the state back with rigidbody_is_trigger.
		/// </summary>
		public static void rigidbody_set_trigger(NativePtr rigidbody, bool trigger)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref trigger);
				stack.Call(rigidbody_set_trigger_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_collision_layer_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_collision_layer_Import();
		/// <summary>
		/// Pushes a uint layer. It is forwarded unchanged, so any bit meaning is the import's.
		/// </summary>
		public static void rigidbody_set_collision_layer(NativePtr rigidbody, uint collision_layer)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref collision_layer);
				stack.Call(rigidbody_set_collision_layer_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_collision_layer_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_collision_layer_Import();
		/// <summary>
		/// Reads the layer back as a uint.
		/// </summary>
		public static uint rigidbody_get_collision_layer(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_collision_layer_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_collision_mask_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_collision_mask_Import();
		/// <summary>
		/// Pushes a uint mask; rigidbody_set_collision_layer_and_mask writes both values in one
		/// call.
		/// </summary>
		public static void rigidbody_set_collision_mask(NativePtr rigidbody, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref collision_mask);
				stack.Call(rigidbody_set_collision_mask_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_collision_mask_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_collision_mask_Import();
		/// <summary>
		/// Reads the mask back as a uint.
		/// </summary>
		public static uint rigidbody_get_collision_mask(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_collision_mask_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_wakup_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_wakup_Import();
		/// <summary>
		/// Single-pointer frame with no result. The name and entry point are spelled as shown.
		/// </summary>
		public static void rigidbody_wakup(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_wakup_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_sleep_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_sleep_Import();
		/// <summary>
		/// Single-pointer frame with no result; rigidbody_is_sleep reads the state.
		/// </summary>
		public static void rigidbody_sleep(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_sleep_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_is_sleep_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_is_sleep_Import();
		/// <summary>
		/// Pops a bool for the state that rigidbody_sleep and rigidbody_wakup act on.
		/// </summary>
		public static bool rigidbody_is_sleep(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_is_sleep_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_angular_factor_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_angular_factor_Import();
		/// <summary>
		/// Reads a per-axis Vector3 factor for angular motion.
		/// </summary>
		public static Vector3 rigidbody_get_angular_factor(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_angular_factor_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_angular_factor_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_angular_factor_Import();
		/// <summary>
		/// Writes the angular factor vector after the body pointer.
		/// </summary>
		public static void rigidbody_set_angular_factor(NativePtr rigidbody, Vector3 factor)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref factor);
				stack.Call(rigidbody_set_angular_factor_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_linear_factor_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_linear_factor_Import();
		/// <summary>
		/// Reads the linear factor vector.
		/// </summary>
		public static Vector3 rigidbody_get_linear_factor(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_linear_factor_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_linear_factor_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_linear_factor_Import();
		/// <summary>
		/// Writes the linear factor vector.
		/// </summary>
		public static void rigidbody_set_linear_factor(NativePtr rigidbody, Vector3 factor)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref factor);
				stack.Call(rigidbody_set_linear_factor_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_angular_rest_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_angular_rest_threshold_Import();
		/// <summary>
		/// Reads a float threshold.
		/// </summary>
		public static float rigidbody_get_angular_rest_threshold(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_angular_rest_threshold_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_angular_rest_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_angular_rest_threshold_Import();
		/// <summary>
		/// Writes a float threshold after the body pointer.
		/// </summary>
		public static void rigidbody_set_angular_rest_threshold(NativePtr rigidbody, float threshold)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref threshold);
				stack.Call(rigidbody_set_angular_rest_threshold_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_linear_rest_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_linear_rest_threshold_Import();
		/// <summary>
		/// Reads the linear rest threshold, a separate float from the angular one.
		/// </summary>
		public static float rigidbody_get_linear_rest_threshold(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_linear_rest_threshold_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_linear_rest_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_linear_rest_threshold_Import();
		/// <summary>
		/// Writes the linear rest threshold.
		/// </summary>
		public static void rigidbody_set_linear_rest_threshold(NativePtr rigidbody, float threshold)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref threshold);
				stack.Call(rigidbody_set_linear_rest_threshold_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_anisotropic_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_anisotropic_friction_Import();
		/// <summary>
		/// Friction here is a Vector3, unlike the scalar rigidbody_get_friction.
		/// </summary>
		public static Vector3 rigidbody_get_anisotropic_friction(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_anisotropic_friction_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_anisotropic_friction_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_anisotropic_friction_Import();
		/// <summary>
		/// Writes the per-axis friction vector.
		/// </summary>
		public static void rigidbody_set_anisotropic_friction(NativePtr rigidbody, Vector3 friction)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref friction);
				stack.Call(rigidbody_set_anisotropic_friction_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_ccd_motion_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_ccd_motion_threshold_Import();
		/// <summary>
		/// Reads a float threshold used for continuous collision detection.
		/// </summary>
		public static float rigidbody_get_ccd_motion_threshold(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_ccd_motion_threshold_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_ccd_motion_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_ccd_motion_threshold_Import();
		/// <summary>
		/// Writes that threshold after the body pointer.
		/// </summary>
		public static void rigidbody_set_ccd_motion_threshold(NativePtr rigidbody, float threshold)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref threshold);
				stack.Call(rigidbody_set_ccd_motion_threshold_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_ccd_radius_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_ccd_radius_Import();
		/// <summary>
		/// Reads a float radius used for continuous collision detection.
		/// </summary>
		public static float rigidbody_get_ccd_radius(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_ccd_radius_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_ccd_radius_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_ccd_radius_Import();
		/// <summary>
		/// Writes that radius.
		/// </summary>
		public static void rigidbody_set_ccd_radius(NativePtr rigidbody, float radius)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref radius);
				stack.Call(rigidbody_set_ccd_radius_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_center_of_mass_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_center_of_mass_Import();
		/// <summary>
		/// Read-only in this class: no setter for the center of mass exists here.
		/// </summary>
		public static Vector3 rigidbody_get_center_of_mass(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_center_of_mass_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_collision_event_mode_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_collision_event_mode_Import();
		/// <summary>
		/// Returns the mode as a raw int; the mapping of values to modes is defined by the import.
		/// </summary>
		public static int rigidbody_get_collision_event_mode(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_collision_event_mode_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_collision_event_mode_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_collision_event_mode_Import();
		/// <summary>
		/// Pushes the mode int unchanged after the body pointer.
		/// </summary>
		public static void rigidbody_set_collision_event_mode(NativePtr rigidbody, int mode)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref mode);
				stack.Call(rigidbody_set_collision_event_mode_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_contact_processing_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_contact_processing_threshold_Import();
		/// <summary>
		/// Reads a float threshold.
		/// </summary>
		public static float rigidbody_get_contact_processing_threshold(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_contact_processing_threshold_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_contact_processing_threshold_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_contact_processing_threshold_Import();
		/// <summary>
		/// Writes that float threshold.
		/// </summary>
		public static void rigidbody_set_contact_processing_threshold(NativePtr rigidbody, float threshold)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref threshold);
				stack.Call(rigidbody_set_contact_processing_threshold_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_gravity_override_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_gravity_override_Import();
		/// <summary>
		/// Reads a per-body gravity vector.
		/// </summary>
		public static Vector3 rigidbody_get_gravity_override(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_gravity_override_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_gravity_override_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_gravity_override_Import();
		/// <summary>
		/// Writes the per-body gravity vector; physicsworld_set_gravity sets the world-wide value
		/// instead.
		/// </summary>
		public static void rigidbody_set_gravity_override(NativePtr rigidbody, Vector3 gravity)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref gravity);
				stack.Call(rigidbody_set_gravity_override_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_position_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_position_Import();
		/// <summary>
		/// Reads the body's position directly, a separate value path from node_get_position on the
		/// owning node.
		/// </summary>
		public static Vector3 rigidbody_get_position(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_position_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_position_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_position_Import();
		/// <summary>
		/// Writes the body position; rigidbody_set_transform sets position and rotation in one
		/// call.
		/// </summary>
		public static void rigidbody_set_position(NativePtr rigidbody, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref position);
				stack.Call(rigidbody_set_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_rotation_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_rotation_Import();
		/// <summary>
		/// Reads the body rotation as a Quaternion.
		/// </summary>
		public static Quaternion rigidbody_get_rotation(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_rotation_Import, checkTop);
				Quaternion result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_rotation_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_rotation_Import();
		/// <summary>
		/// Writes the body rotation.
		/// </summary>
		public static void rigidbody_set_rotation(NativePtr rigidbody, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref rotation);
				stack.Call(rigidbody_set_rotation_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_is_active_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_is_active_Import();
		/// <summary>
		/// Bool getter for the active state.
		/// </summary>
		public static bool rigidbody_is_active(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_is_active_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_is_kinematic_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_is_kinematic_Import();
		/// <summary>
		/// Bool getter matching rigidbody_set_kinematic.
		/// </summary>
		public static bool rigidbody_is_kinematic(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_is_kinematic_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_is_trigger_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_is_trigger_Import();
		/// <summary>
		/// Bool getter matching rigidbody_set_trigger.
		/// </summary>
		public static bool rigidbody_is_trigger(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_is_trigger_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_velocity_at_point_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_velocity_at_point_Import();
		/// <summary>
		/// Pushes a position and pops a Vector3, one of the few rigidbody calls that both take an
		/// extra argument and return a value.
		/// </summary>
		public static Vector3 rigidbody_get_velocity_at_point(NativePtr rigidbody, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref position);
				stack.Call(rigidbody_get_velocity_at_point_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_transform_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_transform_Import();
		/// <summary>
		/// Three pushes: body, position, rotation. One import replaces separate set_position and
		/// set_rotation calls.
		/// </summary>
		public static void rigidbody_set_transform(NativePtr rigidbody, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(rigidbody_set_transform_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_set_collision_layer_and_mask_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_set_collision_layer_and_mask_Import();
		/// <summary>
		/// Pushes layer before mask. Both are uint, so swapping them compiles yet reverses their
		/// roles.
		/// </summary>
		public static void rigidbody_set_collision_layer_and_mask(NativePtr rigidbody, uint layer, uint mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Push(ref layer);
				stack.Push(ref mask);
				stack.Call(rigidbody_set_collision_layer_and_mask_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_reset_forces_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_reset_forces_Import();
		/// <summary>
		/// Single-pointer frame with no result.
		/// </summary>
		public static void rigidbody_reset_forces(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_reset_forces_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_disable_mass_update_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_disable_mass_update_Import();
		/// <summary>
		/// Single-pointer frame. It has a separate entry point from rigidbody_enable_mass_update,
		/// not a bool flag.
		/// </summary>
		public static void rigidbody_disable_mass_update(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_disable_mass_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_enable_mass_update_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_enable_mass_update_Import();
		/// <summary>
		/// Counterpart of rigidbody_disable_mass_update with the same layout.
		/// </summary>
		public static void rigidbody_enable_mass_update(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_enable_mass_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_readd_body_to_world_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_readd_body_to_world_Import();
		/// <summary>
		/// Single-pointer frame with no result.
		/// </summary>
		public static void rigidbody_readd_body_to_world(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_readd_body_to_world_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "rigidbody_get_physics_world_Import")]
		[WasmImportLinkage]
		private static extern void rigidbody_get_physics_world_Import();
		/// <summary>
		/// Returns the body's world as a NativePtr, the pointer that every physicsworld_* wrapper
		/// takes first.
		/// </summary>
		public static NativePtr rigidbody_get_physics_world(NativePtr rigidbody)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref rigidbody);
				stack.Call(rigidbody_get_physics_world_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_shape_type_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_shape_type_Import();
		/// <summary>
		/// Returns the shape type as a raw int.
		/// </summary>
		public static int collision_shape_get_shape_type(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_shape_type_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_shape_type_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_shape_type_Import();
		/// <summary>
		/// Pushes the shape type int; the set_box, set_sphere and similar wrappers each set shape
		/// details through their own imports.
		/// </summary>
		public static void collision_shape_set_shape_type(NativePtr collision_shape, int shape_type)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref shape_type);
				stack.Call(collision_shape_set_shape_type_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_size_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_size_Import();
		/// <summary>
		/// Reads the shape size as a Vector3.
		/// </summary>
		public static Vector3 collision_shape_get_size(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_size_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_size_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_size_Import();
		/// <summary>
		/// Writes the size vector after the shape pointer.
		/// </summary>
		public static void collision_shape_set_size(NativePtr collision_shape, Vector3 size)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref size);
				stack.Call(collision_shape_set_size_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_position_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_position_Import();
		/// <summary>
		/// Reads the shape's offset position.
		/// </summary>
		public static Vector3 collision_shape_get_position(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_position_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_position_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_position_Import();
		/// <summary>
		/// Writes the shape's offset position.
		/// </summary>
		public static void collision_shape_set_position(NativePtr collision_shape, Vector3 position)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref position);
				stack.Call(collision_shape_set_position_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_rotation_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_rotation_Import();
		/// <summary>
		/// Reads the shape rotation as a Quaternion.
		/// </summary>
		public static Quaternion collision_shape_get_rotation(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_rotation_Import, checkTop);
				Quaternion result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_rotation_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_rotation_Import();
		/// <summary>
		/// Writes the shape rotation.
		/// </summary>
		public static void collision_shape_set_rotation(NativePtr collision_shape, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_rotation_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_lod_level_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_lod_level_Import();
		/// <summary>
		/// Reads a uint level of detail.
		/// </summary>
		public static uint collision_shape_get_lod_level(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_lod_level_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_lod_level_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_lod_level_Import();
		/// <summary>
		/// Writes that uint level.
		/// </summary>
		public static void collision_shape_set_lod_level(NativePtr collision_shape, uint lod_level)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref lod_level);
				stack.Call(collision_shape_set_lod_level_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_margin_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_margin_Import();
		/// <summary>
		/// Reads the float margin.
		/// </summary>
		public static float collision_shape_get_margin(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_margin_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_margin_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_margin_Import();
		/// <summary>
		/// Writes the float margin.
		/// </summary>
		public static void collision_shape_set_margin(NativePtr collision_shape, float margin)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref margin);
				stack.Call(collision_shape_set_margin_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_get_model_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_get_model_Import();
		/// <summary>
		/// Returns the model as a NativePtr.
		/// </summary>
		public static NativePtr collision_shape_get_model(NativePtr collision_shape)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Call(collision_shape_get_model_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_model_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_model_Import();
		/// <summary>
		/// Pushes the model pointer after the shape pointer; set_triangle_mesh and set_convex_hull
		/// also take a model, with more arguments.
		/// </summary>
		public static void collision_shape_set_model(NativePtr collision_shape, NativePtr model)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref model);
				stack.Call(collision_shape_set_model_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_transform_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_transform_Import();
		/// <summary>
		/// Three pushes: shape, position, rotation, in one import.
		/// </summary>
		public static void collision_shape_set_transform(NativePtr collision_shape, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_transform_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_box_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_box_Import();
		/// <summary>
		/// Four pushes: shape, size, position, rotation. Size and position are both Vector3, so
		/// their order must be kept.
		/// </summary>
		public static void collision_shape_set_box(NativePtr collision_shape, Vector3 size, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref size);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_box_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_sphere_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_sphere_Import();
		/// <summary>
		/// Sphere size is a single float diameter pushed before position and rotation.
		/// </summary>
		public static void collision_shape_set_sphere(NativePtr collision_shape, float diameter, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref diameter);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_sphere_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_capsule_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_capsule_Import();
		/// <summary>
		/// Pushes diameter then height, both float, so the order decides which value the import
		/// reads as which.
		/// </summary>
		public static void collision_shape_set_capsule(NativePtr collision_shape, float diameter, float height, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref diameter);
				stack.Push(ref height);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_capsule_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_cylinder_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_cylinder_Import();
		/// <summary>
		/// Same five-push layout as the capsule, with diameter before height.
		/// </summary>
		public static void collision_shape_set_cylinder(NativePtr collision_shape, float diameter, float height, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref diameter);
				stack.Push(ref height);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_cylinder_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_cone_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_cone_Import();
		/// <summary>
		/// Same five-push layout as the capsule and cylinder.
		/// </summary>
		public static void collision_shape_set_cone(NativePtr collision_shape, float diameter, float height, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref diameter);
				stack.Push(ref height);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_cone_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_static_plane_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_static_plane_Import();
		/// <summary>
		/// No size argument, only position and rotation after the shape.
		/// </summary>
		public static void collision_shape_set_static_plane(NativePtr collision_shape, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_static_plane_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_terrain_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_terrain_Import();
		/// <summary>
		/// Only a uint lod level follows the shape pointer; no model or transform is pushed.
		/// </summary>
		public static void collision_shape_set_terrain(NativePtr collision_shape, uint lod_level)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref lod_level);
				stack.Call(collision_shape_set_terrain_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_triangle_mesh_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_triangle_mesh_Import();
		/// <summary>
		/// Six pushes in order: shape, model, lod level, scale, position, rotation. Scale and
		/// position are both Vector3, so their order is significant.
		/// </summary>
		public static void collision_shape_set_triangle_mesh(NativePtr collision_shape, NativePtr model, uint lod_level, Vector3 scale, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref model);
				stack.Push(ref lod_level);
				stack.Push(ref scale);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_triangle_mesh_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "collision_shape_set_convex_hull_Import")]
		[WasmImportLinkage]
		private static extern void collision_shape_set_convex_hull_Import();
		/// <summary>
		/// Same six-push layout as set_triangle_mesh, through its own import.
		/// </summary>
		public static void collision_shape_set_convex_hull(NativePtr collision_shape, NativePtr model, uint lod_level, Vector3 scale, Vector3 position, Quaternion rotation)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref collision_shape);
				stack.Push(ref model);
				stack.Push(ref lod_level);
				stack.Push(ref scale);
				stack.Push(ref position);
				stack.Push(ref rotation);
				stack.Call(collision_shape_set_convex_hull_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_raycast_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_raycast_Import();
		/// <summary>
		/// Return marked with the JSON return kind. Pushes world, origin, direction, max distance,
		/// mask; pops a nullable array of hits, which can be null.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static PhysicsRaycastResult[]? physicsworld_raycast(NativePtr physics_world, Vector3 position, Vector3 direction, float max_distance, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref position);
				stack.Push(ref direction);
				stack.Push(ref max_distance);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_raycast_Import, checkTop);
				PhysicsRaycastResult[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_raycast_single_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_raycast_single_Import();
		/// <summary>
		/// Same five-push frame as physicsworld_raycast but pops a single nullable result instead
		/// of an array.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static PhysicsRaycastResult? physicsworld_raycast_single(NativePtr physics_world, Vector3 position, Vector3 direction, float max_distance, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref position);
				stack.Push(ref direction);
				stack.Push(ref max_distance);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_raycast_single_Import, checkTop);
				// Left unassigned because Pop's out parameter must assign it before the return
				// reads it.
				PhysicsRaycastResult? result;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_sphere_cast_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_sphere_cast_Import();
		/// <summary>
		/// Radius is pushed between origin and direction, unlike the ray casts. Callers built on
		/// physicsworld_raycast cannot reuse that argument order.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static PhysicsRaycastResult? physicsworld_sphere_cast(NativePtr physics_world, Vector3 origin, float radius, Vector3 direction, float max_distance, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref origin);
				stack.Push(ref radius);
				stack.Push(ref direction);
				stack.Push(ref max_distance);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_sphere_cast_Import, checkTop);
				PhysicsRaycastResult? result;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_rigid_bodies_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_rigid_bodies_Import();
		/// <summary>
		/// Sphere query: world, origin, radius, mask. Pops an array of body pointers, though the
		/// local is declared nullable.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static NativePtr[] physicsworld_get_rigid_bodies(NativePtr physics_world, Vector3 origin, float radius, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref origin);
				stack.Push(ref radius);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_get_rigid_bodies_Import, checkTop);
				NativePtr[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_rigid_bodies2_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_rigid_bodies2_Import();
		/// <summary>
		/// Box query version of physicsworld_get_rigid_bodies: aabb_min then aabb_max replace
		/// origin and radius. The frame has four slots either way.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static NativePtr[] physicsworld_get_rigid_bodies2(NativePtr physics_world, Vector3 aabb_min, Vector3 aabb_max, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref aabb_min);
				stack.Push(ref aabb_max);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_get_rigid_bodies2_Import, checkTop);
				NativePtr[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_gravity_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_gravity_Import();
		/// <summary>
		/// Reads world gravity as a Vector3.
		/// </summary>
		public static Vector3 physicsworld_get_gravity(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_gravity_Import, checkTop);
				Vector3 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_gravity_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_gravity_Import();
		/// <summary>
		/// Writes world gravity; rigidbody_set_gravity_override sets a per-body value.
		/// </summary>
		public static void physicsworld_set_gravity(NativePtr physics_world, Vector3 gravity)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref gravity);
				stack.Call(physicsworld_set_gravity_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_fps_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_fps_Import();
		/// <summary>
		/// Reads an int rate.
		/// </summary>
		public static int physicsworld_get_fps(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_fps_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_fps_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_fps_Import();
		/// <summary>
		/// Writes the int rate after the world pointer.
		/// </summary>
		public static void physicsworld_set_fps(NativePtr physics_world, int fps)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref fps);
				stack.Call(physicsworld_set_fps_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_is_update_enabled_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_is_update_enabled_Import();
		/// <summary>
		/// Bool getter.
		/// </summary>
		public static bool physicsworld_is_update_enabled(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_is_update_enabled_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_update_enabled_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_update_enabled_Import();
		/// <summary>
		/// Bool setter matching physicsworld_is_update_enabled.
		/// </summary>
		public static void physicsworld_set_update_enabled(NativePtr physics_world, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref enabled);
				stack.Call(physicsworld_set_update_enabled_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_interpolation_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_interpolation_Import();
		/// <summary>
		/// Bool getter.
		/// </summary>
		public static bool physicsworld_get_interpolation(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_interpolation_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_interpolation_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_interpolation_Import();
		/// <summary>
		/// Bool setter matching physicsworld_get_interpolation.
		/// </summary>
		public static void physicsworld_set_interpolation(NativePtr physics_world, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref enabled);
				stack.Call(physicsworld_set_interpolation_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_max_sub_steps_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_max_sub_steps_Import();
		/// <summary>
		/// Reads an int step count.
		/// </summary>
		public static int physicsworld_get_max_sub_steps(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_max_sub_steps_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_max_sub_steps_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_max_sub_steps_Import();
		/// <summary>
		/// Writes that int count.
		/// </summary>
		public static void physicsworld_set_max_sub_steps(NativePtr physics_world, int num)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref num);
				stack.Call(physicsworld_set_max_sub_steps_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_num_iterations_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_num_iterations_Import();
		/// <summary>
		/// Reads an int iteration count.
		/// </summary>
		public static int physicsworld_get_num_iterations(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_num_iterations_Import, checkTop);
				int result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_num_iterations_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_num_iterations_Import();
		/// <summary>
		/// Writes that int count.
		/// </summary>
		public static void physicsworld_set_num_iterations(NativePtr physics_world, int num)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref num);
				stack.Call(physicsworld_set_num_iterations_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_split_impulse_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_split_impulse_Import();
		/// <summary>
		/// Bool getter.
		/// </summary>
		public static bool physicsworld_get_split_impulse(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_split_impulse_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_split_impulse_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_split_impulse_Import();
		/// <summary>
		/// Bool setter.
		/// </summary>
		public static void physicsworld_set_split_impulse(NativePtr physics_world, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref enabled);
				stack.Call(physicsworld_set_split_impulse_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_internal_edge_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_internal_edge_Import();
		/// <summary>
		/// Bool getter.
		/// </summary>
		public static bool physicsworld_get_internal_edge(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_internal_edge_Import, checkTop);
				bool result = false;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_internal_edge_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_internal_edge_Import();
		/// <summary>
		/// Bool setter.
		/// </summary>
		public static void physicsworld_set_internal_edge(NativePtr physics_world, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref enabled);
				stack.Call(physicsworld_set_internal_edge_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_max_network_angular_velocity_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_max_network_angular_velocity_Import();
		/// <summary>
		/// Reads a float velocity limit.
		/// </summary>
		public static float physicsworld_get_max_network_angular_velocity(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_get_max_network_angular_velocity_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_set_max_network_angular_velocity_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_set_max_network_angular_velocity_Import();
		/// <summary>
		/// Writes that float limit.
		/// </summary>
		public static void physicsworld_set_max_network_angular_velocity(NativePtr physics_world, float velocity)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref velocity);
				stack.Call(physicsworld_set_max_network_angular_velocity_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_draw_debug_geometry_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_draw_debug_geometry_Import();
		/// <summary>
		/// Pushes the world then a depth_test bool and returns nothing.
		/// </summary>
		public static void physicsworld_draw_debug_geometry(NativePtr physics_world, bool depth_test)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref depth_test);
				stack.Call(physicsworld_draw_debug_geometry_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_update_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_update_Import();
		/// <summary>
		/// Pushes the time step float after the world. The wrapper adds no stepping logic of its
		/// own, so any sub-stepping is native.
		/// </summary>
		public static void physicsworld_update(NativePtr physics_world, float time_step)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref time_step);
				stack.Call(physicsworld_update_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_update_collisions_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_update_collisions_Import();
		/// <summary>
		/// Single-pointer frame with no result.
		/// </summary>
		public static void physicsworld_update_collisions(NativePtr physics_world)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Call(physicsworld_update_collisions_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_raycast_segmented_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_raycast_segmented_Import();
		/// <summary>
		/// Seven pushes: world, position, direction, max distance, segment distance, mask, overlap
		/// distance. Three of them are floats, so their order must not change. Pops a single
		/// nullable result.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static PhysicsRaycastResult? physicsworld_raycast_segmented(NativePtr physics_world, Vector3 position, Vector3 direction, float max_distance, float segment_distance, uint collision_mask, float overlap_distance)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref position);
				stack.Push(ref direction);
				stack.Push(ref max_distance);
				stack.Push(ref segment_distance);
				stack.Push(ref collision_mask);
				stack.Push(ref overlap_distance);
				stack.Call(physicsworld_raycast_segmented_Import, checkTop);
				PhysicsRaycastResult? result;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_convex_cast_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_convex_cast_Import();
		/// <summary>
		/// Pushes world, shape, start pose, end pose and mask, with each pose as position then
		/// rotation. Pops a single nullable result.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static PhysicsRaycastResult? physicsworld_convex_cast(NativePtr physics_world, NativePtr shape, Vector3 start_pos, Quaternion start_rot, Vector3 end_pos, Quaternion end_rot, uint collision_mask)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref shape);
				stack.Push(ref start_pos);
				stack.Push(ref start_rot);
				stack.Push(ref end_pos);
				stack.Push(ref end_rot);
				stack.Push(ref collision_mask);
				stack.Call(physicsworld_convex_cast_Import, checkTop);
				PhysicsRaycastResult? result;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "physicsworld_get_colliding_bodies_Import")]
		[WasmImportLinkage]
		private static extern void physicsworld_get_colliding_bodies_Import();
		/// <summary>
		/// Two pointers in, body pointer array out. The local is declared nullable, though the
		/// method signature is not.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static NativePtr[] physicsworld_get_colliding_bodies(NativePtr physics_world, NativePtr body)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref physics_world);
				stack.Push(ref body);
				stack.Call(physicsworld_get_colliding_bodies_Import, checkTop);
				NativePtr[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "shader_property_to_id_Import")]
		[WasmImportLinkage]
		private static extern void shader_property_to_id_Import();
		/// <summary>
		/// Turns a property name string into a uint id, the form the material getters and setters
		/// take for property_id.
		/// </summary>
		public static uint shader_property_to_id(UTF8String property_name)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(property_name);
				stack.Call(shader_property_to_id_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "shader_find_Import")]
		[WasmImportLinkage]
		private static extern void shader_find_Import();
		/// <summary>
		/// Looks up a shader by name and returns a NativePtr usable with material_set_shader.
		/// </summary>
		public static NativePtr shader_find(UTF8String shader_name)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(shader_name);
				stack.Call(shader_find_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "shader_get_name_Import")]
		[WasmImportLinkage]
		private static extern void shader_get_name_Import();
		/// <summary>
		/// Reverse of shader_find: pointer in, UTF8String name out.
		/// </summary>
		public static UTF8String shader_get_name(NativePtr shader)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref shader);
				stack.Call(shader_get_name_Import, checkTop);
				UTF8String result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_shader_Import")]
		[WasmImportLinkage]
		private static extern void material_set_shader_Import();
		/// <summary>
		/// Material pointer then shader pointer. Both are NativePtr, so their order must not be
		/// swapped.
		/// </summary>
		public static void material_set_shader(NativePtr material, NativePtr shader)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref shader);
				stack.Call(material_set_shader_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_shader_Import")]
		[WasmImportLinkage]
		private static extern void material_get_shader_Import();
		/// <summary>
		/// Returns the material's shader pointer.
		/// </summary>
		public static NativePtr material_get_shader(NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Call(material_get_shader_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_float_Import")]
		[WasmImportLinkage]
		private static extern void material_set_float_Import();
		/// <summary>
		/// Pushes material, property id, float value. The id is a uint, like the one
		/// shader_property_to_id returns.
		/// </summary>
		public static void material_set_float(NativePtr material, uint property_id, float value)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Push(ref value);
				stack.Call(material_set_float_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_float_Import")]
		[WasmImportLinkage]
		private static extern void material_get_float_Import();
		/// <summary>
		/// Pushes material and property id, then pops the float.
		/// </summary>
		public static float material_get_float(NativePtr material, uint property_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Call(material_get_float_Import, checkTop);
				float result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_vector_Import")]
		[WasmImportLinkage]
		private static extern void material_set_vector_Import();
		/// <summary>
		/// Same three-slot layout as material_set_float, but with a Vector4 value.
		/// </summary>
		public static void material_set_vector(NativePtr material, uint property_id, Vector4 value)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Push(ref value);
				stack.Call(material_set_vector_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_vector_Import")]
		[WasmImportLinkage]
		private static extern void material_get_vector_Import();
		/// <summary>
		/// Pops a Vector4 for the given property id.
		/// </summary>
		public static Vector4 material_get_vector(NativePtr material, uint property_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Call(material_get_vector_Import, checkTop);
				Vector4 result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_color_Import")]
		[WasmImportLinkage]
		private static extern void material_set_color_Import();
		/// <summary>
		/// Color is written as ClientCaller.Color because System.Drawing is also imported and has a
		/// Color type, so an unqualified name would be ambiguous.
		/// </summary>
		public static void material_set_color(NativePtr material, uint property_id, ClientCaller.Color value)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Push(ref value);
				stack.Call(material_set_color_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_color_Import")]
		[WasmImportLinkage]
		private static extern void material_get_color_Import();
		/// <summary>
		/// Returns ClientCaller.Color, qualified for the same reason as in material_set_color.
		/// </summary>
		public static ClientCaller.Color material_get_color(NativePtr material, uint property_id)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref property_id);
				stack.Call(material_get_color_Import, checkTop);
				ClientCaller.Color result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_stencil_state_Import")]
		[WasmImportLinkage]
		private static extern void material_set_stencil_state_Import();
		/// <summary>
		/// Qualified to pin the native-layout struct of 003. Its field layout is what the native side reads
		/// from the stack, so fields must not be reordered or resized on one side only.
		/// </summary>
		public static void material_set_stencil_state(NativePtr material, UrhoClientInterfaceDefinition.StencilState stencil_state)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				// Pushed by ref like the other value-type arguments, so the whole struct is copied
				// into the frame after the material pointer.
				stack.Push(ref stencil_state);
				stack.Call(material_set_stencil_state_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_stencil_state_Import")]
		[WasmImportLinkage]
		private static extern void material_get_stencil_state_Import();
		/// <summary>
		/// Returns the stencil state as 003's native-layout struct read from the stack.
		/// </summary>
		public static UrhoClientInterfaceDefinition.StencilState material_get_stencil_state(NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Call(material_get_stencil_state_Import, checkTop);
				// Default-initialized local of the same qualified struct type, filled by Pop.
				UrhoClientInterfaceDefinition.StencilState result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_cullmode_Import")]
		[WasmImportLinkage]
		private static extern void material_set_cullmode_Import();
		/// <summary>
		/// Pushes a uint cull mode; the mapping of values is defined by the import.
		/// </summary>
		public static void material_set_cullmode(NativePtr material, uint cullMode)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref cullMode);
				stack.Call(material_set_cullmode_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_cullmode_Import")]
		[WasmImportLinkage]
		private static extern void material_get_cullmode_Import();
		/// <summary>
		/// Reads the cull mode back as a uint.
		/// </summary>
		public static uint material_get_cullmode(NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Call(material_get_cullmode_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_fillmode_Import")]
		[WasmImportLinkage]
		private static extern void material_set_fillmode_Import();
		/// <summary>
		/// Pushes a uint fill mode.
		/// </summary>
		public static void material_set_fillmode(NativePtr material, uint fillMode)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref fillMode);
				stack.Call(material_set_fillmode_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_fillmode_Import")]
		[WasmImportLinkage]
		private static extern void material_get_fillmode_Import();
		/// <summary>
		/// Reads the fill mode back as a uint.
		/// </summary>
		public static uint material_get_fillmode(NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Call(material_get_fillmode_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_render_order_Import")]
		[WasmImportLinkage]
		private static extern void material_set_render_order_Import();
		/// <summary>
		/// Pushes a uint render order.
		/// </summary>
		public static void material_set_render_order(NativePtr material, uint render_order)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(ref render_order);
				stack.Call(material_set_render_order_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_get_render_order_Import")]
		[WasmImportLinkage]
		private static extern void material_get_render_order_Import();
		/// <summary>
		/// Reads the render order back as a uint.
		/// </summary>
		public static uint material_get_render_order(NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Call(material_get_render_order_Import, checkTop);
				uint result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_shader_pass_enabled_Import")]
		[WasmImportLinkage]
		private static extern void material_set_shader_pass_enabled_Import();
		/// <summary>
		/// Pushes material, pass name without ref, then the flag. The pass is chosen by name
		/// string, not by id.
		/// </summary>
		public static void material_set_shader_pass_enabled(NativePtr material, UTF8String pass_name, bool enabled)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(pass_name);
				stack.Push(ref enabled);
				stack.Call(material_set_shader_pass_enabled_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_shader_pass_depth_write_Import")]
		[WasmImportLinkage]
		private static extern void material_set_shader_pass_depth_write_Import();
		/// <summary>
		/// Same material-name-flag layout as material_set_shader_pass_enabled.
		/// </summary>
		public static void material_set_shader_pass_depth_write(NativePtr material, UTF8String pass_name, bool depth_write)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(pass_name);
				stack.Push(ref depth_write);
				stack.Call(material_set_shader_pass_depth_write_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "material_set_shader_pass_color_write_Import")]
		[WasmImportLinkage]
		private static extern void material_set_shader_pass_color_write_Import();
		/// <summary>
		/// Same material-name-flag layout as material_set_shader_pass_enabled.
		/// </summary>
		public static void material_set_shader_pass_color_write(NativePtr material, UTF8String pass_name, bool color_write)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref material);
				stack.Push(pass_name);
				stack.Push(ref color_write);
				stack.Call(material_set_shader_pass_color_write_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_set_mesh_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_set_mesh_Import();
		/// <summary>
		/// Component pointer then mesh pointer. Both are NativePtr, so their order matters.
		/// </summary>
		public static void static_mesh_component_set_mesh(NativePtr component, NativePtr mesh)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref mesh);
				stack.Call(static_mesh_component_set_mesh_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_get_mesh_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_get_mesh_Import();
		/// <summary>
		/// Returns the mesh pointer.
		/// </summary>
		public static NativePtr static_mesh_component_get_mesh(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(static_mesh_component_get_mesh_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_set_material_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_set_material_Import();
		/// <summary>
		/// Sets a single material pointer; static_mesh_component_set_materials takes an array.
		/// </summary>
		public static void static_mesh_component_set_material(NativePtr component, NativePtr material)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref material);
				stack.Call(static_mesh_component_set_material_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_set_materials_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_set_materials_Import();
		/// <summary>
		/// The array is pushed without ref, like strings, after the component pointer. How its
		/// length is conveyed is up to Push.
		/// </summary>
		public static void static_mesh_component_set_materials(NativePtr component, NativePtr[] materials)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(materials);
				stack.Call(static_mesh_component_set_materials_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_get_material_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_get_material_Import();
		/// <summary>
		/// Returns one material pointer; static_mesh_component_get_materials returns them all.
		/// </summary>
		public static NativePtr static_mesh_component_get_material(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(static_mesh_component_get_material_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_debug_render_normals_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_debug_render_normals_Import();
		/// <summary>
		/// Pushes component, length and debug renderer, then pops a NativePtr, unlike
		/// debug_renderer_add_static_model_normals, which returns nothing.
		/// </summary>
		public static NativePtr static_mesh_component_debug_render_normals(NativePtr component, float length, NativePtr debugRender)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref length);
				stack.Push(ref debugRender);
				stack.Call(static_mesh_component_debug_render_normals_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "debug_renderer_add_static_model_normals_Import")]
		[WasmImportLinkage]
		private static extern void debug_renderer_add_static_model_normals_Import();
		/// <summary>
		/// Debug renderer comes first here, before the component, which is the reverse of
		/// static_mesh_component_debug_render_normals.
		/// </summary>
		public static void debug_renderer_add_static_model_normals(NativePtr debugRenderer, NativePtr component, float length)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref debugRenderer);
				stack.Push(ref component);
				stack.Push(ref length);
				stack.Call(debug_renderer_add_static_model_normals_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "debug_renderer_remove_static_model_normals_Import")]
		[WasmImportLinkage]
		private static extern void debug_renderer_remove_static_model_normals_Import();
		/// <summary>
		/// Removes one component's entry; pushes renderer then component.
		/// </summary>
		public static void debug_renderer_remove_static_model_normals(NativePtr debugRenderer, NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref debugRenderer);
				stack.Push(ref component);
				stack.Call(debug_renderer_remove_static_model_normals_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "debug_renderer_clear_static_model_normals_Import")]
		[WasmImportLinkage]
		private static extern void debug_renderer_clear_static_model_normals_Import();
		/// <summary>
		/// Pushes only the renderer pointer, clearing every entry that add_static_model_normals
		/// made rather than one component's.
		/// </summary>
		public static void debug_renderer_clear_static_model_normals(NativePtr debugRenderer)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref debugRenderer);
				stack.Call(debug_renderer_clear_static_model_normals_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "static_mesh_component_get_materials_Import")]
		[WasmImportLinkage]
		private static extern void static_mesh_component_get_materials_Import();
		/// <summary>
		/// JSON-return variant of the material getter: pops an array of material pointers into a
		/// nullable local.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static NativePtr[] static_mesh_component_get_materials(NativePtr component)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Call(static_mesh_component_get_materials_Import, checkTop);
				NativePtr[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "terrain_get_materials_Import")]
		[WasmImportLinkage]
		private static extern void terrain_get_materials_Import();
		/// <summary>
		/// Takes no argument, so the frame holds only the popped array of material pointers.
		/// </summary>
		[return: WasmCppReturn(CppReturnKind.JSON)]
		public static NativePtr[] terrain_get_materials()
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Call(terrain_get_materials_Import, checkTop);
				NativePtr[]? result = null;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "plane_clipping_shape_set_circle_Import")]
		[WasmImportLinkage]
		private static extern void plane_clipping_shape_set_circle_Import();
		/// <summary>
		/// Pushes component, center Vector3, then radius float.
		/// </summary>
		public static void plane_clipping_shape_set_circle(NativePtr component, Vector3 center, float radius)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref center);
				stack.Push(ref radius);
				stack.Call(plane_clipping_shape_set_circle_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "plane_clipping_shape_set_rect_Import")]
		[WasmImportLinkage]
		private static extern void plane_clipping_shape_set_rect_Import();
		/// <summary>
		/// Pushes min before max, both Vector3, so swapping them compiles yet flips the rectangle's
		/// corners.
		/// </summary>
		public static void plane_clipping_shape_set_rect(NativePtr component, Vector3 min, Vector3 max)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref component);
				stack.Push(ref min);
				stack.Push(ref max);
				stack.Call(plane_clipping_shape_set_rect_Import, checkTop);
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "resource_cache_get_resource_Import")]
		[WasmImportLinkage]
		private static extern void resource_cache_get_resource_Import();
		/// <summary>
		/// Two strings pushed without ref, type first and path second. Their order must match the
		/// import's.
		/// </summary>
		public static NativePtr resource_cache_get_resource(UTF8String type, UTF8String path)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(type);
				stack.Push(path);
				stack.Call(resource_cache_get_resource_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "prefab_get_Import")]
		[WasmImportLinkage]
		private static extern void prefab_get_Import();
		/// <summary>
		/// Single path string in, prefab pointer out.
		/// </summary>
		public static NativePtr prefab_get(UTF8String path)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(path);
				stack.Call(prefab_get_Import, checkTop);
				NativePtr result = default;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "prefab_create_instance_Import")]
		[WasmImportLinkage]
		private static extern void prefab_create_instance_Import();
		/// <summary>
		/// Prefab pointer then parent handle; the new instance comes back as a ulong node handle.
		/// </summary>
		public static ulong prefab_create_instance(NativePtr prefab, ulong parent)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref prefab);
				stack.Push(ref parent);
				stack.Call(prefab_create_instance_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}

		[DllImport("BELRAVELImportEngine", EntryPoint = "prefab_create_physics_instance_Import")]
		[WasmImportLinkage]
		private static extern void prefab_create_physics_instance_Import();
		/// <summary>
		/// Same layout and result as prefab_create_instance, through a separate import.
		/// </summary>
		public static ulong prefab_create_physics_instance(NativePtr prefab, ulong parent)
		{
			var stack = UnmanagedMemoryStack.Instance;
			int checkTop = stack.Top;
			try
			{
				stack.Push(ref prefab);
				stack.Push(ref parent);
				stack.Call(prefab_create_physics_instance_Import, checkTop);
				ulong result = 0;
				stack.Pop(out result, checkTop);

				return result;
			}
			finally
			{
				stack.Top = checkTop;
			}
		}
	}
}
