/*
 * Per-user ad verification subscription, with OnAdVerified raising a verification id and its
 * extra-parameter string.
 */
using System;
using EngineCommon;

namespace EngineInterface.BaseInterface
{
    public interface IAdVerificationChannelProvider
    {
        bool SubscribeAdVerification(long userId, string extra);
        bool UnsubscribeAdVerification(long userId, string extra);
        event Action<long/*验证Id*/, string /*额外参数*/> OnAdVerified;
    }
}
