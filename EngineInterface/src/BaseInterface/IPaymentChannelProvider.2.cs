/*
 * Subscribes users to payment notices and sends a confirmation for a message id on a named
 * callback channel.
 */
using System;

namespace EngineInterface.BaseInterface
{
    public interface IPaymentChannelProvider
    {
        bool SubscribePayment(long userId);
        bool UnsubscribePayment(long userId);
        bool SendConfirmation(string callbackChannel, long msgId, bool status);

        /// <summary>
        /// ReadOnlySpan is a ref struct and cannot be stored in fields or captured, so a handler
        /// must copy any bytes it keeps.
        /// </summary>
        event Action<long /*支付Id*/, ReadOnlySpan<byte> /*额外回调数据*/> OnPaymentReceived;
    }
}
