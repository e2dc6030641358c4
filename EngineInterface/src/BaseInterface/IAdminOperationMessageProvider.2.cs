/*
 * Exposes a single event that hands AdminOperationMessage values to subscribers.
 */
using System;
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface IAdminOperationMessageProvider
    {
        event Action<AdminOperationMessage> OnAdminOperationMessageReceived;
    }
}
