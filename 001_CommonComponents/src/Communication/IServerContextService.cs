/*
 * Published server-side service that returns the server context or tries to, lists opened
 * transport channels, opens or closes channels by name, and lists service contract assemblies.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CommonComponents.GenericHost;

namespace CommonComponents.Communication
{
    public interface IServerContextService : IPublishedService
    {
        ReadOnlyCollection<String> ServiceContractAssemblies { get; }

        ServerContext GetContext();

        Boolean TryGetContext(out ServerContext serverContext);

        IEnumerable<Transport.TransportChannelInfo> GetOpenedChannels();

        void OpenTransportChannel(string channelName, params CommunicationSetting[] settings);

        void CloseTransportChannel(string channelName);
    }
}
