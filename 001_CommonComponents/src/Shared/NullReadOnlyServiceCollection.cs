/*
 * Empty service collection with one shared instance: Contains and TryGet return false with null or
 * default, GetService returns null, Get throws KeyNotFoundException and Resolve throws
 * NotSupportedException, each message naming the requested type.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
    public sealed class NullReadOnlyServiceCollection : IReadOnlyServiceCollection, IServiceProvider
    {
        /// <summary>
        /// With the constructor private, this field holds the instance that code inside the
        /// assembly shares.
        /// </summary>
        internal static readonly NullReadOnlyServiceCollection ServiceCollection = new NullReadOnlyServiceCollection();

        private NullReadOnlyServiceCollection()
        {
        }

        /// <summary>
        /// Explicit implementations keep these members hidden unless the object is used through the
        /// interface.
        /// </summary>
        object IServiceProvider.GetService(Type serviceType)
        {
            return null;
        }

        bool IReadOnlyServiceCollection.Contains(Type serviceType)
        {
            return false;
        }

        bool IReadOnlyServiceCollection.Contains<TService>()
        {
            return false;
        }

        /// <summary>
        /// Unlike TryGet, Get signals a missing service by throwing, so callers that might hit this
        /// collection should prefer TryGet.
        /// </summary>
        object IReadOnlyServiceCollection.Get(Type serviceType)
        {
            throw new KeyNotFoundException(string.Format("NullReadOnlyServiceCollection: Сервиса с типом: [{0}] не зарегистрировано", serviceType));
        }

        TService IReadOnlyServiceCollection.Get<TService>()
        {
            throw new KeyNotFoundException(string.Format("NullReadOnlyServiceCollection: Сервиса с типом: [{0}] не зарегистрировано", typeof(TService)));
        }

        bool IReadOnlyServiceCollection.TryGet(Type serviceType, out object serviceInstance)
        {
            serviceInstance = null;

            return false;
        }

        bool IReadOnlyServiceCollection.TryGet<TService>(out TService serviceInstance)
        {
            // default(TService) is null for reference types and zero-filled for value types.
            serviceInstance = default(TService);

            return false;
        }

        object IReadOnlyServiceCollection.Resolve(Type serviceType)
        {
            throw new NotSupportedException(string.Format("NullReadOnlyServiceCollection: Данное окружение не может построить тип: [{0}].", serviceType));
        }

        TService IReadOnlyServiceCollection.Resolve<TService>()
        {
            throw new NotSupportedException(string.Format("NullReadOnlyServiceCollection: Данное окружение не может построить тип: [{0}].", typeof(TService)));
        }
    }
}
