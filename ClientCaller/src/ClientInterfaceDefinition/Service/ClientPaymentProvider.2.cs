/*
 * Forwards balance queries and payment requests to the native platform payment imports. Native
 * failure signals are turned into null results, and strings are passed as UTF-8 bytes.
 */
extern alias Urho;
using System.Text;
using EngineInterface.BaseInterface;
using UrhoClientInterfaceDefinition;
using ClientCaller = global::UrhoClientInterfaceDefinition;

namespace ClientInterfaceDefinition.Service;

internal class ClientPaymentProvider : IPaymentProvider
{
    public long? GetCurrentBalance()
    {
        var result = ClientCaller.BELRAVELImportPayment.platform_get_current_balance();
        // A negative native result stands for "no balance available" and becomes null; zero is a
        // real balance.
        if (result >= 0)
            return result;
        return null;
    }

    public (long balance, long coins)? GetBalanceInfo()
    {
        var (success, balance, coins) = ClientCaller.BELRAVELImportPayment.platform_get_balance_info();
        // The native call reports success separately; on failure the balance and coins values are
        // dropped.
        if (!success)
            return null;
        return (balance, coins);
    }

    public bool RequestPayment(string productId, string productName, string productDesc, int price, string serverId, string extra)
    {
        // Each string is UTF-8 encoded, so any null argument makes Encoding.UTF8.GetBytes throw
        // before the native request is made.
        var result = ClientCaller.BELRAVELImportPayment.platform_request_payment(
            Encoding.UTF8.GetBytes(productId),
            Encoding.UTF8.GetBytes(productName),
            Encoding.UTF8.GetBytes(productDesc),
            price,
            Encoding.UTF8.GetBytes(serverId),
            Encoding.UTF8.GetBytes(extra)
        );
        return result;
    }
}
