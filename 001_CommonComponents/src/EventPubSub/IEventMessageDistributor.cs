/*
 * Internal contract for moving event envelopes over transport channels: the client may produce an
 * outgoing envelope per channel, the server processes incoming ones and builds a reply to a client
 * envelope, and the client processes replies per channel; it also takes published events and stops
 * its threads.
 */
using System.ComponentModel.Composition;
using CommonComponents.AttributeFilter;
using CommonComponents.Communication;
using CommonComponents.Instrumentation;

namespace CommonComponents.EventPubSub
{
    internal interface IEventMessageDistributor
    {
        bool TryGetOutgoingEnvelopeClientToServer(Communication.Transport.TransportChannelInfo channelInfo, out EventMessageEnvelope envelope);
        void ProcessIncomingEnvelopeOnServer(EventMessageEnvelope envelope);
        EventMessageEnvelope GetOutgoingEnvelopeServerToClient(EventMessageEnvelope clientEnvelopeToReplyTo);
        void ProcessIncomingEnvelopeOnClient(EventMessageEnvelope envelope, Communication.Transport.TransportChannelInfo channelInfo);

        void OnNewEventPublished(EventMessage e);
        void StopAllThreads();
    }
}
