/*
 * Sends a unit's locomotion settings to the host and switches them off again, through two
 * parameterless host imports. Each wrapper saves the stack's Top, pushes the actor id (and the
 * payload for set_profile), calls the import with that Top, pops a bool, then restores Top
 * whatever happens.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Locomotion profile as it crosses to the host; pushed and popped field by field by
    /// UnmanagedMemoryStackExtensions in the order declared here.
    /// </summary>
    public class UnitLocomotionProfilePayloadWasm
    {
        /// <summary>
        /// Flags and modes such as land_move_interrupt_enabled are ints, so each field has a fixed
        /// width. Adding, removing or reordering a field shifts every later byte the host reads.
        /// </summary>
        public int layout_version, clip_mask;
        public float enter_move_speed, exit_move_speed, fall_speed_threshold, min_air_time_for_land, land_speed_threshold;
        public int land_move_interrupt_enabled;
        public float min_land_time_for_move_interrupt, land_move_interrupt_speed;
        public int move_speed_scale_mode;
        public float movement_animation_speed_ratio;
        /// <summary>
        /// From here one slot shape repeats seven times: an animation name, four ints, then two
        /// floats. The name crosses as an address, a byte count and an encoding byte, so the host
        /// reads its bytes through that address during the call.
        /// </summary>
        public UTF8String idle_animation;
        public int idle_logic_layer, idle_priority, idle_body_part, idle_flags;
        public float idle_blend_time, idle_speed;
        public UTF8String move_animation;
        public int move_logic_layer, move_priority, move_body_part, move_flags;
        public float move_blend_time, move_speed;
        public UTF8String jump_start_animation;
        public int jump_start_logic_layer, jump_start_priority, jump_start_body_part, jump_start_flags;
        public float jump_start_blend_time, jump_start_speed;
        public UTF8String air_jump_start_animation;
        public int air_jump_start_logic_layer, air_jump_start_priority, air_jump_start_body_part, air_jump_start_flags;
        public float air_jump_start_blend_time, air_jump_start_speed;
        public UTF8String air_rise_animation;
        public int air_rise_logic_layer, air_rise_priority, air_rise_body_part, air_rise_flags;
        public float air_rise_blend_time, air_rise_speed;
        public UTF8String air_fall_animation;
        public int air_fall_logic_layer, air_fall_priority, air_fall_body_part, air_fall_flags;
        public float air_fall_blend_time, air_fall_speed;
        public UTF8String land_animation;
        public int land_logic_layer, land_priority, land_body_part, land_flags;
        public float land_blend_time, land_speed;
    }

    [WasmImport(Module = "BELRAVELImportUnitLocomotionAnimation")]
    public class BELRAVELImportUnitLocomotionAnimation
    {
        /// <summary>
        /// Neither import has parameters or a result, so the push order in the wrappers below is
        /// the whole contract.
        /// </summary>
        [DllImport("BELRAVELImportUnitLocomotionAnimation", EntryPoint = "unit_locomotion_set_profile_Import")]
        [WasmImportLinkage]
        private static extern void unit_locomotion_set_profile_Import();
        [DllImport("BELRAVELImportUnitLocomotionAnimation", EntryPoint = "unit_locomotion_disable_Import")]
        [WasmImportLinkage]
        private static extern void unit_locomotion_disable_Import();

        public static bool unit_locomotion_set_profile(int actorId, UnitLocomotionProfilePayloadWasm payload)
        {
            var stack = UnmanagedMemoryStack.Instance;
            // Top is saved before the first push, so this call's frame starts here; both Call and
            // Pop are given it.
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(payload);
                stack.Call(unit_locomotion_set_profile_Import, top);
                // If the host answers only zero bytes, as the EngineHost Engine does for an entry
                // without a handler, this reads false.
                stack.Pop(out bool res, top);
                return res;
            }
            finally
            {
                // Restoring Top in finally frees the arguments and the answer even when Call or
                // Pop throws.
                stack.Top = top;
            }
        }

        public static bool unit_locomotion_disable(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(unit_locomotion_disable_Import, top);
                stack.Pop(out bool res, top);
                return res;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
