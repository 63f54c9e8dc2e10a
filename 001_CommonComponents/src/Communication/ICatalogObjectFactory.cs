/*
 * Creates service proxies from a service address, generically or by contract Type, optionally over
 * a named channel; the factory carries a Guid Id and every Create is marked SecuritySafeCritical.
 */
using System;
using System.Security;

namespace CommonComponents.Communication
{
    public interface ICatalogObjectFactory
    {
        Guid Id { get; }

        [SecuritySafeCritical]
        TService Create<TService>(string serviceAddress) where TService : class;

        [SecuritySafeCritical]
        object Create(Type contractType, string serviceAddress);

        [SecuritySafeCritical]
        TService Create<TService>(string serviceAddress, string channelName) where TService : class;

        [SecuritySafeCritical]
        object Create(Type contractType, string serviceAddress, string channelName);
    }
}
