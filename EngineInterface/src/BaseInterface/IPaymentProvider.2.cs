/*
 * Starts a product payment request and reads an optional current balance.
 */
namespace EngineInterface.BaseInterface
{
    public interface IPaymentProvider
    {
        bool RequestPayment(string productId, string productName, string productDesc, int price, string serverId, string extra);
        long? GetCurrentBalance();
    }
}
