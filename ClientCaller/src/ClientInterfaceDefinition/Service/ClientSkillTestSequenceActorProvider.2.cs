/*
 * Stores skill test sequence actor callbacks in static WasmEvents slots and wraps actor ids in
 * client actor objects. Observe adapts the observer so it receives messages as strings, and
 * calling it again replaces both stored callbacks.
 */
using System;
using ClientCaller;
using EngineCommon;
using EngineInterface.BaseInterface;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

public sealed class ClientSkillTestSequenceActorProvider : ISkillTestSequenceActorProvider {
    public void Observe(Func<int, string, uint, bool, bool> observer, Func<int, int, bool> owns) {
        WasmEvents.skillTestSequenceActorOwned = owns;
        WasmEvents.skillTestSequenceActorObserver = (int id, UTF8String msg, uint handle, bool start) => observer(id, msg.ToString(), handle, start);
    }

    public IViewAsyncActorController Wrap(int actorId) {
        return new ClientAsyncActor(actorId);
    }
}
