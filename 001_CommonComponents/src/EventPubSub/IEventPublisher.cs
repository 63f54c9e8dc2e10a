/*
 * Callbacks telling a publisher of registration, with its id and channel, and of unregistration.
 */
using System;

namespace CommonComponents.EventPubSub
{
    public interface IEventPublisher
    {
        void OnPublisherRegistered(Guid pubID, IPublicationChannel pubChannel);
        void OnPublisherUnregistered();
    }
}
