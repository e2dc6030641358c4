/*
 * Asynchronously queries a user's consumption for the current project; null is possible.
 */
namespace EngineInterface.BaseInterface
{
    public interface IPaymentConsumptionProvider
    {
        Task<long?> QueryCurrentProjectConsumptionAsync(long userId);
    }
}
