/*
 * Asynchronously queries a user's consumption for the current project; the result is a nullable
 * long.
 */
using System.Threading.Tasks;

namespace EngineInterface.BaseInterface
{
    public interface IPaymentConsumptionProvider
    {
        Task<long?> QueryCurrentProjectConsumptionAsync(long userId);
    }
}
