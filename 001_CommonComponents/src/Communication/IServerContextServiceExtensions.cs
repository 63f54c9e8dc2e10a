/*
 * Extension methods that open or close all transport channels of a service in one call. Both throw
 * on a null service, and both return false without touching any channel when the service reports
 * no server context.
 */
using System;

namespace CommonComponents.Communication
{
    using CommonComponents.Communication.Transport;

    public static class IServerContextServiceExtensions
    {
        public static bool OpenTransportChannels(this IServerContextService service, params CommunicationSetting[] settings)
        {
            if (object.ReferenceEquals(service, null))
                throw new ArgumentNullException("service");
            ServerContext context ;
            if (!service.TryGetContext(out context))
            return false;
            // Each channel the context lists is opened by name, and every one receives the same
            // settings array.
            foreach (var channel in context.Channels)
            {
                service.OpenTransportChannel(channel.Name, settings);
            }
            return true;
        }
        public static bool CloseTransportChannels(this IServerContextService service)
        {
            if (object.ReferenceEquals(service, null))
                throw new ArgumentNullException("service");
            ServerContext context;
            if (!service.TryGetContext(out context))
                return false;
            // Closing walks the channels the service reports as opened, not the context's list;
            // the context lookup only decides whether anything is closed.
            foreach (var channel in service.GetOpenedChannels())
            {
                service.CloseTransportChannel(channel.Name);
            }
            return true;
        }
    }
}
