/*
 * Delegate receiving one notification; contravariant in the notification type.
 */
namespace CommonComponents.Caching
{
    public delegate void ObserverCallback<in TNotification>(TNotification notification);
}
