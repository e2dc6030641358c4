/*
 * Registers an observer callback and an ownership predicate, and wraps an actor id in an
 * IViewAsyncActorController.
 */
using EngineInterface.GoInterface;
using System;

namespace EngineInterface.BaseInterface
{
    public interface ISkillTestSequenceActorProvider
    {
        void Observe(
            Func<int, string, uint, bool, bool> observer,
            Func<int, int, bool> owns);

        IViewAsyncActorController Wrap(int actorId);
    }
}
