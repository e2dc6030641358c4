/*
 * Declares registration of two callback functions and mapping of an integer actor id to an
 * IViewAsyncActorController.
 */
using System;
using EngineInterface.GoInterface;

namespace EngineInterface.BaseInterface;

public interface ISkillTestSequenceActorProvider
{
    void Observe(
        Func<int, string, uint, bool, bool> observer,
        Func<int, int, bool> owns);

    IViewAsyncActorController Wrap(int actorId);
}
