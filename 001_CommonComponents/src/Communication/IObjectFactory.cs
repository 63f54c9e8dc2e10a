/*
 * Creates contract proxies for its client context, by Type or generic parameter, optionally on a
 * named channel, each taking extra communication settings; Id labels the factory.
 */
using System;

namespace CommonComponents.Communication
{
    public interface IObjectFactory
    {
        Guid Id { get; }

        ClientContext Context { get; }

        object Create(Type contractType, params CommunicationSetting[] settings);

        object Create(Type contractType, string channelName, params CommunicationSetting[] settings);

        TContractType Create<TContractType>(params CommunicationSetting[] settings) where TContractType : class;

        TContractType Create<TContractType>(string channelName, params CommunicationSetting[] settings) where TContractType : class;
    }
}
