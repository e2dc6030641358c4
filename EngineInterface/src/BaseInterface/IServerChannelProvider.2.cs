/*
 * Publishes byte messages to named channels, manages subscriptions, and delivers incoming messages
 * through OnChannelMessage.
 */
using System;

namespace EngineInterface.BaseInterface;

public interface IServerChannelProvider
{
    bool PublishMessage(string channel, ReadOnlySpan<byte> message);
    bool Subscribe(string channel);
    bool Unsubscribe(string channel);
    event Action<string /*channel*/, ReadOnlySpan<byte> /*message*/> OnChannelMessage;
}
