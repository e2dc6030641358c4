/*
 * Exposes one event that hands each received admin operation message to subscribers.
 */
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface IAdminOperationMessageProvider
    {
        event Action<AdminOperationMessage> OnAdminOperationMessageReceived;
    }
}
