/*
 * Subscriber registration types; OnDemand is 0, the default value.
 */
namespace CommonComponents.EventPubSub
{
    public enum EventSubscriberRegistrationType
    {
        OnDemand,
        PerCall
    }
}
