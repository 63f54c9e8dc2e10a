/*
 * Subscribes a notification callback under a filter, returning a disposable subscription handle.
 */
using System;

namespace CommonComponents.Caching
{
    public interface IObservable<in TFilter, out TNotification>
    {
        IDisposable Subscribe(TFilter filter, ObserverCallback<TNotification> observer);
    }
}
