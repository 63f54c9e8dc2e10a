/*
 * Sets up client contexts, a default one by name or one from a description, lists the descriptions
 * available for a name, and builds object factories from a context, a name or a description, each
 * optionally with a service provider; it also exposes a shared data context.
 */
using CommonComponents.Shared;
using System;

namespace CommonComponents.Communication
{
    public interface IClientContextService
    {
        ClientContext InitializeDefaultContext(string contextName);

        ClientContext InitializeContext(ContextDescription contextDescription);

        ContextDescription[] GetAvailableContext(string contextName);

        IObjectFactory CreateFactory(ClientContext context);

        IObjectFactory CreateFactory(IServiceProvider serviceProvider, ClientContext context);

        IObjectFactory CreateFactory(string contextName);

        IObjectFactory CreateFactory(IServiceProvider serviceProvider, string contextName);

        IObjectFactory CreateFactory(ContextDescription contextDescription);

        IObjectFactory CreateFactory(IServiceProvider serviceProvider, ContextDescription contextDescription);

        IDataContext SharedDataContext { get; }
    }
}
