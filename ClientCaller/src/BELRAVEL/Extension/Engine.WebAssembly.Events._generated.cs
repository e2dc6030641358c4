/*
 * Moves data between managed code and a shared UnmanagedMemoryStack. Extension methods write four
 * ClientCaller record types, and arrays of them, onto the stack: the fields first, then a presence
 * flag, and for arrays the length after all elements. Each Pop reads that same layout in reverse.
 * Three unmanaged entry points read their arguments from the shared stack instance, starting at
 * its Start value. They pass those arguments to EngineCaller.WasmEngineEvents and log any
 * exception so it does not escape to the native caller.
 */
using System;
using System.Runtime.InteropServices;

namespace BELRAVEL.Extension
{
    /// <summary>
    /// Every Push writes values that the matching Pop reads back from the top in reverse order. A
    /// field added to or reordered in a Push must be mirrored in its Pop, or every later read lands
    /// on the wrong slot.
    /// </summary>
    internal static class UnmanagedMemoryStackExtensions
    {
        /// <summary>
        /// Writes key, then value, then true, so the presence flag ends up on top; a null argument
        /// writes only false and no fields.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.AttributeKeyValuePairString nullable)
        {
            if (nullable == null)
            {
                stack.Push(false);
                return;
            }
            var t = nullable;
            {
                // key goes by ref and value by value, matching the overloads used, and the order
                // key then value is what Pop undoes.
                stack.Push(ref t.key);
                stack.Push(t.value);
            }
            stack.Push(true);
        }

        /// <summary>
        /// Reads the flag first because Push wrote it last; false reads no fields and yields null.
        /// Otherwise fields come back as value then key, and bottom is forwarded unchanged to every
        /// read.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.AttributeKeyValuePairString nullable, int bottom = 0)
        {
            stack.Pop<bool>(out var __exist, bottom);
            if (__exist)
            {
                ClientCaller.AttributeKeyValuePairString t = new ClientCaller.AttributeKeyValuePairString();
                stack.Pop(out t.value, bottom);
                stack.Pop(out t.key, bottom);
                nullable = t;
                return;
            }
            nullable = null;
        }

        /// <summary>
        /// A null array pushes a length of 0 and no elements. Otherwise each element goes through
        /// the single-item Push with its own flag, and the length goes on top. For [a, b] the stack
        /// holds a's fields, true, b's fields, true, 2.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.AttributeKeyValuePairString[] data)
        {
            if (data == null)
            { stack.Push(0); return; }
            foreach (var t in data)
            {
                Push(stack, t);
            }
            stack.Push(data.Length);
        }

        /// <summary>
        /// A length of 0 yields null, so an empty array written by Push comes back as null rather
        /// than as an empty array.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.AttributeKeyValuePairString[] data, int bottom = 0)
        {
            stack.Pop(out int len, bottom);
            if (len == 0)
            { data = null; return; }
            data = new ClientCaller.AttributeKeyValuePairString[len];
            // Elements come off last-first, so filling from the highest index down restores their
            // order: for [a, b], the first Pop fills data[1] with b and the second fills data[0]
            // with a. A null element round-trips as null through its own flag.
            while (len > 0)
            { Pop(stack, out data[--len], bottom); }
        }
        /// <summary>
        /// Writes total_cd_, cur_cd_, extra_ in that order, then true; null writes only false.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.CoolDownInfo nullable)
        {
            if (nullable == null)
            {
                stack.Push(false);
                return;
            }
            var t = nullable;
            {
                stack.Push(ref t.total_cd_);
                stack.Push(ref t.cur_cd_);
                stack.Push(t.extra_);
            }
            stack.Push(true);
        }

        /// <summary>
        /// Reads extra_, cur_cd_, total_cd_, the exact reverse of Push, after the flag.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.CoolDownInfo nullable, int bottom = 0)
        {
            stack.Pop<bool>(out var __exist, bottom);
            if (__exist)
            {
                ClientCaller.CoolDownInfo t = new ClientCaller.CoolDownInfo();
                stack.Pop(out t.extra_, bottom);
                stack.Pop(out t.cur_cd_, bottom);
                stack.Pop(out t.total_cd_, bottom);
                nullable = t;
                return;
            }
            nullable = null;
        }

        /// <summary>
        /// Same length-last layout as the other array overloads: the elements with their flags,
        /// then data.Length, or just 0 for null.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.CoolDownInfo[] data)
        {
            if (data == null)
            { stack.Push(0); return; }
            foreach (var t in data)
            {
                Push(stack, t);
            }
            stack.Push(data.Length);
        }

        /// <summary>
        /// As with the other arrays, a length of 0 gives null and the loop fills indexes from len -
        /// 1 down to 0.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.CoolDownInfo[] data, int bottom = 0)
        {
            stack.Pop(out int len, bottom);
            if (len == 0)
            { data = null; return; }
            data = new ClientCaller.CoolDownInfo[len];
            while (len > 0)
            { Pop(stack, out data[--len], bottom); }
        }
        /// <summary>
        /// Writes ten fields from custom_handle to speed, then true. The three anim fields go by
        /// value and the rest by ref.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.ModelActorBracketAnimPlayParamsWasm nullable)
        {
            if (nullable == null)
            {
                stack.Push(false);
                return;
            }
            var t = nullable;
            {
                stack.Push(ref t.custom_handle);
                stack.Push(ref t.logic_layer);
                stack.Push(ref t.priority);
                stack.Push(t.birth_anim);
                stack.Push(t.stand_anim);
                stack.Push(t.death_anim);
                stack.Push(ref t.force_on_shot);
                stack.Push(ref t.kill_on_finish);
                stack.Push(ref t.from_stand);
                stack.Push(ref t.speed);
            }
            stack.Push(true);
        }

        /// <summary>
        /// Pops from speed back to custom_handle. A new field must be inserted at mirrored
        /// positions here and in Push.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.ModelActorBracketAnimPlayParamsWasm nullable, int bottom = 0)
        {
            stack.Pop<bool>(out var __exist, bottom);
            if (__exist)
            {
                ClientCaller.ModelActorBracketAnimPlayParamsWasm t = new ClientCaller.ModelActorBracketAnimPlayParamsWasm();
                stack.Pop(out t.speed, bottom);
                stack.Pop(out t.from_stand, bottom);
                stack.Pop(out t.kill_on_finish, bottom);
                stack.Pop(out t.force_on_shot, bottom);
                stack.Pop(out t.death_anim, bottom);
                stack.Pop(out t.stand_anim, bottom);
                stack.Pop(out t.birth_anim, bottom);
                stack.Pop(out t.priority, bottom);
                stack.Pop(out t.logic_layer, bottom);
                stack.Pop(out t.custom_handle, bottom);
                nullable = t;
                return;
            }
            nullable = null;
        }

        /// <summary>
        /// Null and empty both push only 0, so Pop cannot tell them apart.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.ModelActorBracketAnimPlayParamsWasm[] data)
        {
            if (data == null)
            { stack.Push(0); return; }
            foreach (var t in data)
            {
                Push(stack, t);
            }
            stack.Push(data.Length);
        }

        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.ModelActorBracketAnimPlayParamsWasm[] data, int bottom = 0)
        {
            stack.Pop(out int len, bottom);
            if (len == 0)
            { data = null; return; }
            data = new ClientCaller.ModelActorBracketAnimPlayParamsWasm[len];
            while (len > 0)
            { Pop(stack, out data[--len], bottom); }
        }
        /// <summary>
        /// Writes eighteen fields from playerId_ to isNeutral_, then true. The five name, title and
        /// scene fields go by value and the others by ref.
        /// </summary>
        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.PlayerInfoWasm nullable)
        {
            if (nullable == null)
            {
                stack.Push(false);
                return;
            }
            var t = nullable;
            {
                stack.Push(ref t.playerId_);
                stack.Push(t.playerName_);
                stack.Push(t.playerNickName_);
                stack.Push(t.playerTitle_);
                stack.Push(t.playerScene_);
                stack.Push(ref t.playerTitleColor_);
                stack.Push(ref t.playerType_);
                stack.Push(ref t.slotId_);
                stack.Push(ref t.initSlot_);
                stack.Push(ref t.campId_);
                stack.Push(ref t.sightCampId_);
                stack.Push(ref t.aiDifficulty_);
                stack.Push(ref t.image_);
                stack.Push(ref t.heroId_);
                stack.Push(ref t.imageBox_);
                stack.Push(ref t.vipLevel_);
                stack.Push(ref t.isOnline_);
                stack.Push(ref t.isNeutral_);
            }
            stack.Push(true);
        }

        /// <summary>
        /// Reads from isNeutral_ back to playerId_. Any mismatch with Push's order shifts every
        /// field read after it.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.PlayerInfoWasm nullable, int bottom = 0)
        {
            stack.Pop<bool>(out var __exist, bottom);
            if (__exist)
            {
                ClientCaller.PlayerInfoWasm t = new ClientCaller.PlayerInfoWasm();
                stack.Pop(out t.isNeutral_, bottom);
                stack.Pop(out t.isOnline_, bottom);
                stack.Pop(out t.vipLevel_, bottom);
                stack.Pop(out t.imageBox_, bottom);
                stack.Pop(out t.heroId_, bottom);
                stack.Pop(out t.image_, bottom);
                stack.Pop(out t.aiDifficulty_, bottom);
                stack.Pop(out t.sightCampId_, bottom);
                stack.Pop(out t.campId_, bottom);
                stack.Pop(out t.initSlot_, bottom);
                stack.Pop(out t.slotId_, bottom);
                stack.Pop(out t.playerType_, bottom);
                stack.Pop(out t.playerTitleColor_, bottom);
                stack.Pop(out t.playerScene_, bottom);
                stack.Pop(out t.playerTitle_, bottom);
                stack.Pop(out t.playerNickName_, bottom);
                stack.Pop(out t.playerName_, bottom);
                stack.Pop(out t.playerId_, bottom);
                nullable = t;
                return;
            }
            nullable = null;
        }

        public static void Push(this UnmanagedMemoryStack stack, ClientCaller.PlayerInfoWasm[] data)
        {
            if (data == null)
            { stack.Push(0); return; }
            foreach (var t in data)
            {
                Push(stack, t);
            }
            stack.Push(data.Length);
        }

        /// <summary>
        /// len counts records, not stack values; each record's Pop consumes its own flag and
        /// fields.
        /// </summary>
        public static void Pop(this UnmanagedMemoryStack stack, out ClientCaller.PlayerInfoWasm[] data, int bottom = 0)
        {
            stack.Pop(out int len, bottom);
            if (len == 0)
            { data = null; return; }
            data = new ClientCaller.PlayerInfoWasm[len];
            while (len > 0)
            { Pop(stack, out data[--len], bottom); }
        }
    }
}

/// <summary>
/// Entry points exported under fixed names take no parameters. They read their arguments from
/// UnmanagedMemoryStack.Instance, passing its Start value as bottom to each Pop.
/// </summary>
public class WasmEngineEvents_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_core_function_export")]
    public static void BELRAVELEngine_call_script_component_core_function_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int bottom = stack.Start;
        // Declared before try with a default value so the catch can log it. If the Pop throws, the
        // default is what gets logged.
        EngineCommon.NativePtr func = default;
        try
        {
            stack.Pop(out func, bottom);
            // Runs only after the argument has been popped; any exception from the pop or the call
            // goes to the catch below.
            EngineCaller.WasmEngineEvents.call_script_component_core_function(func);
        }
        catch (Exception err)
        {
            // Exceptions are caught here because one must not propagate out of an
            // UnmanagedCallersOnly method into its native caller.
            ClientCaller.BELRAVELImportLog.log(4, $"BELRAVELEngine_call_script_component_core_function_export(func={func}) error: {err}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_trigger_function_export")]
    public static void BELRAVELEngine_call_script_component_trigger_function_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int bottom = stack.Start;
        EngineCommon.NativePtr func = default;
        ulong node = default;
        try
        {
            // node is popped before func, so the caller must push func first and node last;
            // swapping these reads would read each value from the other's slot.
            stack.Pop(out node, bottom);
            stack.Pop(out func, bottom);
            EngineCaller.WasmEngineEvents.call_script_component_trigger_function(func, node);
        }
        catch (Exception err)
        {
            // Logs both arguments. Whichever was not yet popped when an error occurred shows its
            // default.
            ClientCaller.BELRAVELImportLog.log(4, $"BELRAVELEngine_call_script_component_trigger_function_export(func={func}, node={node}) error: {err}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_update_function_export")]
    public static void BELRAVELEngine_call_script_component_update_function_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int bottom = stack.Start;
        EngineCommon.NativePtr func = default;
        float timeStep = default;
        try
        {
            // timeStep comes off first because it was pushed after func, the same reverse order as
            // the trigger export.
            stack.Pop(out timeStep, bottom);
            stack.Pop(out func, bottom);
            EngineCaller.WasmEngineEvents.call_script_component_update_function(func, timeStep);
        }
        catch (Exception err)
        {
            // Same level-4 log as the other exports, naming the entry point and both arguments.
            ClientCaller.BELRAVELImportLog.log(4, $"BELRAVELEngine_call_script_component_update_function_export(func={func}, timeStep={timeStep}) error: {err}");
        }
    }
}

namespace EngineCaller
{
    /// <summary>
    /// The prefix matches the "BELRAVELEngine_" entry point names declared in WasmEngineEvents_Export.
    /// </summary>
    [CodeGenerator.WasmExport(Prefix = "BELRAVELEngine")]
    internal class WasmEngineEvents
    {
        /// <summary>
        /// func is the pointer popped by the core export.
        /// </summary>
        public static void call_script_component_core_function(EngineCommon.NativePtr func)
        {
        }

        /// <summary>
        /// timeStep is the float the update export read from the stack before func.
        /// </summary>
        public static void call_script_component_update_function(EngineCommon.NativePtr func, float timeStep)
        {
        }

        /// <summary>
        /// node is the ulong the trigger export popped before func.
        /// </summary>
        public static void call_script_component_trigger_function(EngineCommon.NativePtr func, ulong node)
        {
        }
    }
}
