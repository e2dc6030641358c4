namespace ClientInterfaceDefinition.Service;

using System;
using System.Collections.Generic;

/// <summary>
/// Keeps Initialized and Destroyed delegates per unit id. The native lifecycle event for a unit
/// stays enabled exactly while its entry has at least one delegate of either kind.
/// </summary>
internal static class ClientStatusBarLifecycle
{
    private static readonly Dictionary<int, Entry> Entries = new();

    public static void AddInitialized(int unitId, Action handler)
    {
        if (handler is null)
            return;

        var entry = GetOrCreate(unitId);

        // Captured before subscribing, so the native enable call is made only when a unit goes
        // from no delegates to one, whichever kind it is.
        var wasEmpty = !entry.HasAnyHandler;
        entry.Initialized += handler;
        UpdateNativeRegistration(unitId, entry, wasEmpty);

        // The subscription API is the consumer capability signal. Observe the
        // unit's status bar after subscribing so an already-created owned bar
        // still receives its opening notification.
        if (ClientCaller.BELRAVELImportActor.unit_has_status_bar(unitId))
            handler();
    }

    public static void RemoveInitialized(int unitId, Action handler)
    {
        if (handler is null || !Entries.TryGetValue(unitId, out var entry))
            return;

        entry.Initialized -= handler;
        // Passes false because a removal never needs to enable. If both chains are now null, the
        // entry is dropped and the native event is disabled.
        UpdateNativeRegistration(unitId, entry, false);
    }

    public static void AddDestroyed(int unitId, Action handler)
    {
        if (handler is null)
            return;

        var entry = GetOrCreate(unitId);

        var wasEmpty = !entry.HasAnyHandler;
        entry.Destroyed += handler;
        UpdateNativeRegistration(unitId, entry, wasEmpty);
    }

    public static void RemoveDestroyed(int unitId, Action handler)
    {
        if (handler is null || !Entries.TryGetValue(unitId, out var entry))
            return;

        entry.Destroyed -= handler;
        UpdateNativeRegistration(unitId, entry, false);
    }

    /// <summary>
    /// Unknown units are ignored. initialized picks the chain: true runs Initialized, false runs
    /// Destroyed.
    /// </summary>
    public static void Invoke(int unitId, bool initialized)
    {
        if (!Entries.TryGetValue(unitId, out var entry))
            return;

        if (initialized)
            entry.Initialized?.Invoke();
        else
            entry.Destroyed?.Invoke();
    }

    public static void RemoveUnit(int unitId)
    {
        // The native disable is sent only if an entry existed, so repeated teardown makes no extra
        // native calls.
        if (Entries.Remove(unitId))
            ClientCaller.BELRAVELImportStatusBar.status_bar_set_lifecycle_event_enabled(unitId, false);
    }

    private static Entry GetOrCreate(int unitId)
    {
        if (!Entries.TryGetValue(unitId, out var entry))
        {
            entry = new Entry();
            Entries[unitId] = entry;
        }

        return entry;
    }

    private static void UpdateNativeRegistration(int unitId, Entry entry, bool wasEmpty)
    {
        if (entry.HasAnyHandler)
        {
            // Register the C-ABI trampoline only when the first consumer delegate
            // appears. Further delegates only extend the per-unit multicast chain.
            if (wasEmpty)
                ClientCaller.BELRAVELImportStatusBar.status_bar_set_lifecycle_event_enabled(unitId, true);
            return;
        }

        // Removing the final delegate unregisters the trampoline and releases the
        // per-unit multicast chain. Client-side UnitId entries are also removed by
        // RemoveUnit during teardown.
        Entries.Remove(unitId);
        ClientCaller.BELRAVELImportStatusBar.status_bar_set_lifecycle_event_enabled(unitId, false);
    }

    private sealed class Entry
    {
        public Action? Initialized;
        public Action? Destroyed;

        /// <summary>
        /// Removing the last delegate from a multicast field leaves it null, which is what makes
        /// this turn false.
        /// </summary>
        public bool HasAnyHandler => Initialized is not null || Destroyed is not null;
    }
}
