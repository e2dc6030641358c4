/*
 * Forwards payment queries and requests to the native payment import. It turns the import's
 * sentinel results into nullable values and encodes string arguments as UTF-8 byte strings.
 */
using EngineCommon;
using System.Text;

namespace ClientInterfaceDefinition.Service
{
    internal class ClientPaymentProvider : EngineInterface.BaseInterface.IPaymentProvider
    {
        public long? GetCurrentBalance()
        {
            long balance = ClientCaller.BELRAVELImportPayment.platform_get_current_balance();
            // A negative balance from the import means no balance, so -1 becomes null while 0 is
            // returned as 0.
            return balance >= 0 ? balance : null;
        }

        public (long currency, long amount)? GetBalanceInfo()
        {
            var (valid, currency, amount) = ClientCaller.BELRAVELImportPayment.platform_get_balance_info();
            // The import's valid flag decides between the currency/amount pair and null.
            return valid ? (currency, amount) : null;
        }

        public bool RequestPayment(string productId, string productName, string productDesc,
            int price, string serverId, string extra)
        {
            // Each string is UTF-8 encoded and cast to UTF8String, and price stays an int; a null
            // string throws from Encoding.UTF8.GetBytes before the import is called.
            return ClientCaller.BELRAVELImportPayment.platform_request_payment(
                (UTF8String)Encoding.UTF8.GetBytes(productId),
                (UTF8String)Encoding.UTF8.GetBytes(productName),
                (UTF8String)Encoding.UTF8.GetBytes(productDesc),
                price,
                (UTF8String)Encoding.UTF8.GetBytes(serverId),
                (UTF8String)Encoding.UTF8.GetBytes(extra));
        }
    }
}
