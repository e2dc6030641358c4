/*
 * Contract for subscribing a user to ad verification and receiving verified results through
 * OnAdVerified.
 */
namespace EngineInterface.BaseInterface
{
    public interface IAdVerificationChannelProvider
    {
        bool SubscribeAdVerification(long userId, string extra);
        bool UnsubscribeAdVerification(long userId, string extra);
        event Action<long, string> OnAdVerified;
    }
}
