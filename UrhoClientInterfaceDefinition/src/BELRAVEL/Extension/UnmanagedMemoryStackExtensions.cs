namespace BELRAVEL.Extension
{
    /// <summary>
    /// Extension methods that move payloads across the shared stack; each Pop must read fields in
    /// the exact reverse of the order its Push wrote them.
    /// </summary>
    internal static class UnmanagedMemoryStackExtensions
    {
        /// <summary>
        /// Writes every field and then a trailing presence flag, so the flag sits on top and is the
        /// first thing Pop reads. A null payload writes only a false flag, one bool and nothing
        /// else.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm nullable)
        {
            // A null payload still pushes a flag, so the reader can tell "no payload" apart from a
            // payload whose fields are all default.
            if (nullable == null)
            {
                bool has = false;
                stack.Push(ref has);
                return;
            }
            // Fields go in declaration order, from layout_version first to land_speed last.
            // Adding, removing or reordering a field here needs the mirror change in Pop, or every
            // later value is read into the wrong field.
            var value = nullable;
            // Push field: layout_version
            stack.Push(ref value.layout_version);
            // Push field: clip_mask
            stack.Push(ref value.clip_mask);
            // Push field: enter_move_speed
            stack.Push(ref value.enter_move_speed);
            // Push field: exit_move_speed
            stack.Push(ref value.exit_move_speed);
            // Push field: fall_speed_threshold
            stack.Push(ref value.fall_speed_threshold);
            // Push field: min_air_time_for_land
            stack.Push(ref value.min_air_time_for_land);
            // Push field: land_speed_threshold
            stack.Push(ref value.land_speed_threshold);
            // Push field: land_move_interrupt_enabled
            stack.Push(ref value.land_move_interrupt_enabled);
            // Push field: min_land_time_for_move_interrupt
            stack.Push(ref value.min_land_time_for_move_interrupt);
            // Push field: land_move_interrupt_speed
            stack.Push(ref value.land_move_interrupt_speed);
            // Push field: move_speed_scale_mode
            stack.Push(ref value.move_speed_scale_mode);
            // Push field: movement_animation_speed_ratio
            stack.Push(ref value.movement_animation_speed_ratio);
            // Push field: idle_animation
            stack.Push(value.idle_animation);
            // Push field: idle_logic_layer
            stack.Push(ref value.idle_logic_layer);
            // Push field: idle_priority
            stack.Push(ref value.idle_priority);
            // Push field: idle_body_part
            stack.Push(ref value.idle_body_part);
            // Push field: idle_flags
            stack.Push(ref value.idle_flags);
            // Push field: idle_blend_time
            stack.Push(ref value.idle_blend_time);
            // Push field: idle_speed
            stack.Push(ref value.idle_speed);
            // Push field: move_animation
            stack.Push(value.move_animation);
            // Push field: move_logic_layer
            stack.Push(ref value.move_logic_layer);
            // Push field: move_priority
            stack.Push(ref value.move_priority);
            // Push field: move_body_part
            stack.Push(ref value.move_body_part);
            // Push field: move_flags
            stack.Push(ref value.move_flags);
            // Push field: move_blend_time
            stack.Push(ref value.move_blend_time);
            // Push field: move_speed
            stack.Push(ref value.move_speed);
            // Push field: jump_start_animation
            stack.Push(value.jump_start_animation);
            // Push field: jump_start_logic_layer
            stack.Push(ref value.jump_start_logic_layer);
            // Push field: jump_start_priority
            stack.Push(ref value.jump_start_priority);
            // Push field: jump_start_body_part
            stack.Push(ref value.jump_start_body_part);
            // Push field: jump_start_flags
            stack.Push(ref value.jump_start_flags);
            // Push field: jump_start_blend_time
            stack.Push(ref value.jump_start_blend_time);
            // Push field: jump_start_speed
            stack.Push(ref value.jump_start_speed);
            // Push field: air_jump_start_animation
            stack.Push(value.air_jump_start_animation);
            // Push field: air_jump_start_logic_layer
            stack.Push(ref value.air_jump_start_logic_layer);
            // Push field: air_jump_start_priority
            stack.Push(ref value.air_jump_start_priority);
            // Push field: air_jump_start_body_part
            stack.Push(ref value.air_jump_start_body_part);
            // Push field: air_jump_start_flags
            stack.Push(ref value.air_jump_start_flags);
            // Push field: air_jump_start_blend_time
            stack.Push(ref value.air_jump_start_blend_time);
            // Push field: air_jump_start_speed
            stack.Push(ref value.air_jump_start_speed);
            // Push field: air_rise_animation
            stack.Push(value.air_rise_animation);
            // Push field: air_rise_logic_layer
            stack.Push(ref value.air_rise_logic_layer);
            // Push field: air_rise_priority
            stack.Push(ref value.air_rise_priority);
            // Push field: air_rise_body_part
            stack.Push(ref value.air_rise_body_part);
            // Push field: air_rise_flags
            stack.Push(ref value.air_rise_flags);
            // Push field: air_rise_blend_time
            stack.Push(ref value.air_rise_blend_time);
            // Push field: air_rise_speed
            stack.Push(ref value.air_rise_speed);
            // Push field: air_fall_animation
            stack.Push(value.air_fall_animation);
            // Push field: air_fall_logic_layer
            stack.Push(ref value.air_fall_logic_layer);
            // Push field: air_fall_priority
            stack.Push(ref value.air_fall_priority);
            // Push field: air_fall_body_part
            stack.Push(ref value.air_fall_body_part);
            // Push field: air_fall_flags
            stack.Push(ref value.air_fall_flags);
            // Push field: air_fall_blend_time
            stack.Push(ref value.air_fall_blend_time);
            // Push field: air_fall_speed
            stack.Push(ref value.air_fall_speed);
            // Push field: land_animation
            stack.Push(value.land_animation);
            // Push field: land_logic_layer
            stack.Push(ref value.land_logic_layer);
            // Push field: land_priority
            stack.Push(ref value.land_priority);
            // Push field: land_body_part
            stack.Push(ref value.land_body_part);
            // Push field: land_flags
            stack.Push(ref value.land_flags);
            // Push field: land_blend_time
            stack.Push(ref value.land_blend_time);
            // Push field: land_speed
            stack.Push(ref value.land_speed);
            {
                // Pushed last on purpose: Pop reads this flag before any field, so moving it above
                // the fields would make Pop misread the payload.
                bool has = true;
                stack.Push(ref has);
            }
        }

        /// <summary>
        /// Reads the presence flag first, then the fields from land_speed back to layout_version,
        /// the reverse of Push. Every read is passed the same bottom value the caller supplies.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm nullable, int bottom = 0)
        {
            stack.Pop(out bool has, bottom);
            // When the flag is false no field reads happen, which matches the single bool a null
            // Push writes.
            if (has)
            {
                // A fresh instance gets every field filled by an out parameter, so no field keeps
                // a value from an earlier call.
                UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm res = new UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm();
                // Pop field: land_speed
                stack.Pop(out res.land_speed, bottom);
                // Pop field: land_blend_time
                stack.Pop(out res.land_blend_time, bottom);
                // Pop field: land_flags
                stack.Pop(out res.land_flags, bottom);
                // Pop field: land_body_part
                stack.Pop(out res.land_body_part, bottom);
                // Pop field: land_priority
                stack.Pop(out res.land_priority, bottom);
                // Pop field: land_logic_layer
                stack.Pop(out res.land_logic_layer, bottom);
                // Pop field: land_animation
                stack.Pop(out res.land_animation, bottom);
                // Pop field: air_fall_speed
                stack.Pop(out res.air_fall_speed, bottom);
                // Pop field: air_fall_blend_time
                stack.Pop(out res.air_fall_blend_time, bottom);
                // Pop field: air_fall_flags
                stack.Pop(out res.air_fall_flags, bottom);
                // Pop field: air_fall_body_part
                stack.Pop(out res.air_fall_body_part, bottom);
                // Pop field: air_fall_priority
                stack.Pop(out res.air_fall_priority, bottom);
                // Pop field: air_fall_logic_layer
                stack.Pop(out res.air_fall_logic_layer, bottom);
                // Pop field: air_fall_animation
                stack.Pop(out res.air_fall_animation, bottom);
                // Pop field: air_rise_speed
                stack.Pop(out res.air_rise_speed, bottom);
                // Pop field: air_rise_blend_time
                stack.Pop(out res.air_rise_blend_time, bottom);
                // Pop field: air_rise_flags
                stack.Pop(out res.air_rise_flags, bottom);
                // Pop field: air_rise_body_part
                stack.Pop(out res.air_rise_body_part, bottom);
                // Pop field: air_rise_priority
                stack.Pop(out res.air_rise_priority, bottom);
                // Pop field: air_rise_logic_layer
                stack.Pop(out res.air_rise_logic_layer, bottom);
                // Pop field: air_rise_animation
                stack.Pop(out res.air_rise_animation, bottom);
                // Pop field: air_jump_start_speed
                stack.Pop(out res.air_jump_start_speed, bottom);
                // Pop field: air_jump_start_blend_time
                stack.Pop(out res.air_jump_start_blend_time, bottom);
                // Pop field: air_jump_start_flags
                stack.Pop(out res.air_jump_start_flags, bottom);
                // Pop field: air_jump_start_body_part
                stack.Pop(out res.air_jump_start_body_part, bottom);
                // Pop field: air_jump_start_priority
                stack.Pop(out res.air_jump_start_priority, bottom);
                // Pop field: air_jump_start_logic_layer
                stack.Pop(out res.air_jump_start_logic_layer, bottom);
                // Pop field: air_jump_start_animation
                stack.Pop(out res.air_jump_start_animation, bottom);
                // Pop field: jump_start_speed
                stack.Pop(out res.jump_start_speed, bottom);
                // Pop field: jump_start_blend_time
                stack.Pop(out res.jump_start_blend_time, bottom);
                // Pop field: jump_start_flags
                stack.Pop(out res.jump_start_flags, bottom);
                // Pop field: jump_start_body_part
                stack.Pop(out res.jump_start_body_part, bottom);
                // Pop field: jump_start_priority
                stack.Pop(out res.jump_start_priority, bottom);
                // Pop field: jump_start_logic_layer
                stack.Pop(out res.jump_start_logic_layer, bottom);
                // Pop field: jump_start_animation
                stack.Pop(out res.jump_start_animation, bottom);
                // Pop field: move_speed
                stack.Pop(out res.move_speed, bottom);
                // Pop field: move_blend_time
                stack.Pop(out res.move_blend_time, bottom);
                // Pop field: move_flags
                stack.Pop(out res.move_flags, bottom);
                // Pop field: move_body_part
                stack.Pop(out res.move_body_part, bottom);
                // Pop field: move_priority
                stack.Pop(out res.move_priority, bottom);
                // Pop field: move_logic_layer
                stack.Pop(out res.move_logic_layer, bottom);
                // Pop field: move_animation
                stack.Pop(out res.move_animation, bottom);
                // Pop field: idle_speed
                stack.Pop(out res.idle_speed, bottom);
                // Pop field: idle_blend_time
                stack.Pop(out res.idle_blend_time, bottom);
                // Pop field: idle_flags
                stack.Pop(out res.idle_flags, bottom);
                // Pop field: idle_body_part
                stack.Pop(out res.idle_body_part, bottom);
                // Pop field: idle_priority
                stack.Pop(out res.idle_priority, bottom);
                // Pop field: idle_logic_layer
                stack.Pop(out res.idle_logic_layer, bottom);
                // Pop field: idle_animation
                stack.Pop(out res.idle_animation, bottom);
                // Pop field: movement_animation_speed_ratio
                stack.Pop(out res.movement_animation_speed_ratio, bottom);
                // Pop field: move_speed_scale_mode
                stack.Pop(out res.move_speed_scale_mode, bottom);
                // Pop field: land_move_interrupt_speed
                stack.Pop(out res.land_move_interrupt_speed, bottom);
                // Pop field: min_land_time_for_move_interrupt
                stack.Pop(out res.min_land_time_for_move_interrupt, bottom);
                // Pop field: land_move_interrupt_enabled
                stack.Pop(out res.land_move_interrupt_enabled, bottom);
                // Pop field: land_speed_threshold
                stack.Pop(out res.land_speed_threshold, bottom);
                // Pop field: min_air_time_for_land
                stack.Pop(out res.min_air_time_for_land, bottom);
                // Pop field: fall_speed_threshold
                stack.Pop(out res.fall_speed_threshold, bottom);
                // Pop field: exit_move_speed
                stack.Pop(out res.exit_move_speed, bottom);
                // Pop field: enter_move_speed
                stack.Pop(out res.enter_move_speed, bottom);
                // Pop field: clip_mask
                stack.Pop(out res.clip_mask, bottom);
                // Pop field: layout_version
                stack.Pop(out res.layout_version, bottom);
                nullable = res;
            }
            else
            {
                nullable = null;
            }
        }
        
        /// <summary>
        /// Elements are written first and the count last, so the count is on top when Pop starts.
        /// With three items the stack holds item0, item1, item2, then 3.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm[] data)
        {
            if (data == null)
            {
                // A null array writes only a count of 0, so on the reading side null and an empty
                // array look the same.
                int empty = 0;
                stack.Push(ref empty);
                return;
            }
            // Each element writes its own presence flag, so null entries inside the array survive
            // the round trip.
            for (int i = 0; i < data.Length; i++)
                stack.Push(data[i]);
            int length = data.Length;
            stack.Push(ref length);
        }

        /// <summary>
        /// Reads the count, then fills the array from the last index down, undoing Push's forward
        /// loop. A count of 0 gives null, never an empty array.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm[] data, int bottom = 0)
        {
            stack.Pop(out int length, bottom);
            if (length == 0)
            {
                data = null;
                return;
            }
            data = new UrhoClientInterfaceDefinition.UnitLocomotionProfilePayloadWasm[length];
            // The pre-decrement moves the index before the write: a count of 3 fills data[2], then
            // data[1], then data[0].
            while (length > 0)
                stack.Pop(out data[--length], bottom);
        }
    }
}
