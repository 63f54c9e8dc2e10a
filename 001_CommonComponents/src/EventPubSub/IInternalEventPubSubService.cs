/*
 * Internal access to the pub-sub service's event message distributor.
 */
using CommonComponents.Communication;

namespace CommonComponents.EventPubSub
{
    internal interface IInternalEventPubSubService
    {
        IEventMessageDistributor Distributor { get; }
    }
}
