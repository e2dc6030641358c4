/*
 * Connects skill test sequence actor notifications from ClientCaller.WasmEvents to the caller's
 * delegates, and wraps actor ids as ClientAsyncActor controllers.
 */
using EngineCommon;
using EngineInterface.BaseInterface;
using EngineInterface.GoInterface;
using System;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// SkillTestSequence actor provider. UTF-8 decoding and actor ID wrapping live here.
/// </summary>
public sealed class ClientSkillTestSequenceActorProvider : ISkillTestSequenceActorProvider
{
    /// <summary>
    /// The callbacks are assigned rather than added, so each call replaces the earlier observer and
    /// ownership callback. The message is turned into a string before observer receives it.
    /// </summary>
    public void Observe(Func<int, string, uint, bool, bool> observer, Func<int, int, bool> owns)
    {
        ClientCaller.WasmEvents.skillTestSequenceActorOwned = owns;
        ClientCaller.WasmEvents.skillTestSequenceActorObserver = (actorId, message, handle, start) =>
            observer(actorId, message.ToString(), handle, start);
    }

    public IViewAsyncActorController Wrap(int actorId) => new ClientAsyncActor(actorId);
}
