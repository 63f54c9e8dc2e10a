/*
 * Returns a channel name string for a contract type within a client context.
 */
using System;

namespace CommonComponents.Communication
{
    public interface ITransportChannelResolver
    {
        string Resolve(Type contractType, ClientContext clientContext);
    }
}
