/*
 * Declares a channel that publishes events built from attribute dictionaries and reports its
 * published count, readiness, identifier and scope.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.EventPubSub
{
	public interface IPublicationChannel
	{
		EventMessage PublishEvent(IDictionary<string, object> eventAttributes);
		long TotalEventPublished { get; }
		bool CanPublish { get; }
		Guid PubID { get; }
		EventScope Scope { get; }
	}
}
