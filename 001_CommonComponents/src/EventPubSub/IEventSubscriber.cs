/*
 * Callbacks delivering published events and telling a subscriber its registration id or of
 * unregistration.
 */
using System;

namespace CommonComponents.EventPubSub
{
    public interface IEventSubscriber
    {
        void OnNewEventPublished(EventMessage e);
        void OnSubscriberRegistered(Guid subID);
        void OnSubscriberUnregistered();
    }
}
