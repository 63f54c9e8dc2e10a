/*
 * Registers and unregisters event publishers and subscribers under an EventScope; subscribers come
 * as instances or as types, each with an attribute filter and optionally a quarantine interval.
 * Query methods report registration and quarantine status by object or by Guid, and ServiceKey
 * identifies the service.
 */
using System;
using CommonComponents.AttributeFilter;
using CommonComponents.Communication;
using System.Security.Permissions;
using System.Security;

namespace CommonComponents.EventPubSub
{
    public interface IEventPubSubService
    {
        void RegisterPublisher(IEventPublisher publisher, EventScope publisherScope);
        void UnregisterPublisher(IEventPublisher publisher);

        void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, EventScope subscriberScope);
        void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope);        
        /// <summary>
        /// Type-based overloads return the Guid that ReregisterSubscriber, UnregisterSubscriber and
        /// the Guid queries later take.
        /// </summary>
        Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, EventScope subscriberScope);
        Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope);
        Guid RegisterSubscriber<TSub>(IAttributeFilter filter, EventScope subscriberScope) where TSub : IEventSubscriber;
        Guid RegisterSubscriber<TSub>(IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope) where TSub : IEventSubscriber;

        /// <summary>
        /// Takes only a Guid, as returned by the type-based overloads or passed to
        /// OnSubscriberRegistered.
        /// </summary>
        void ReregisterSubscriber(Guid subID);

        void UnregisterSubscriber(IEventSubscriber subscriber);
        void UnregisterSubscriber(Guid subID);

        bool GetIsSubscriberRegistered(IEventSubscriber subscriber);
        bool GetIsSubscriberRegistered(Guid subID);

        bool GetIsPublisherRegistered(IEventPublisher publisher);
        bool GetIsPublisherRegistered(Guid pubID);

        bool GetIsSubscriberInQuarantine(Guid subID);
        bool GetIsSubscriberInQuarantine(IEventSubscriber subscriber);

        Guid ServiceKey { get; }

    }
}
