/*
 * Keeps one provider collection per provider type in a dictionary that is replaced, never edited:
 * lookups read the current dictionary without a lock, while creation and removal copy it under a
 * lock, change the copy and swap it in. Missing collections are built by reflection as
 * ProviderCollection of the provider type, given the builder service.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace CommonComponents.Shared
{
    public class ProviderService : IProviderService
    {
        private readonly IBuilderService m_BuilderService;
        /// <summary>
        /// Each change builds a new dictionary, so a reader without the lock sees the old or the
        /// new one whole.
        /// </summary>
        private Dictionary<Type, IProviderCollection> m_ProviderCollections = new Dictionary<Type, IProviderCollection>();
        /// <summary>
        /// Serializes writers so two concurrent changes do not both copy the same dictionary and
        /// lose one another's entry.
        /// </summary>
        private readonly object m_InnerLock = new object();

        public ProviderService(IBuilderService builderService)
        {
            m_BuilderService = builderService;
        }

        public bool ContainsCollection<TProvider>()
        {
            return ContainsCollection(typeof(TProvider));
        }

        public bool ContainsCollection(Type providerType)
        {
            return m_ProviderCollections.ContainsKey(providerType);
        }

        public IProviderCollection<TProvider> GetCollection<TProvider>(bool create) where TProvider : class
        {
            return (IProviderCollection<TProvider>)GetCollection(typeof(TProvider), create);
        }

        public IProviderCollection GetCollection(Type providerType, bool create)
        {
            if (object.ReferenceEquals(providerType, null))
                throw new ArgumentNullException("providerType", "providerType is null.");

            IProviderCollection collection;

            if (m_ProviderCollections.TryGetValue(providerType, out collection))
                return collection;

            lock (m_InnerLock)
            {
                // Checked again under the lock because another thread may have added the
                // collection after the first check.
                if (m_ProviderCollections.TryGetValue(providerType, out collection))
                    return collection;

                // With create false, a missing type throws ProviderCollectionDoesNotExistException
                // instead of returning null.
                if (!create)
                    throw new ProviderCollectionDoesNotExistException("Провайдерная коллекция для типа [{0}] не найдена.", providerType.FullName);

                // For example providerType IFoo yields ProviderCollection<IFoo>, built through its
                // constructor taking the builder service.
                var collectionType = typeof(ProviderCollection<>).MakeGenericType(providerType);

                collection = (IProviderCollection)Activator.CreateInstance(collectionType, new object[] { m_BuilderService });

                var collections = CloneCollections();

                collections.Add(providerType, collection);
                SwapCollection(collections);

                return collection;
            }
        }

        public bool RemoveCollection<TProvider>()
        {
            return RemoveCollection(typeof(TProvider));
        }

        public bool RemoveCollection(Type providerType)
        {
            IProviderCollection collection;

            if (!m_ProviderCollections.TryGetValue(providerType, out collection))
                return false;

            lock (m_InnerLock)
            {
                if (!m_ProviderCollections.TryGetValue(providerType, out collection))
                    return false;

                ((IRemovable)collection).SetRemoved();

                var collections = CloneCollections();
                // True here, since the type was found under the lock that every writer takes.
                var removed = collections.Remove(providerType);

                SwapCollection(collections);

                return removed;
            }
        }

        private Dictionary<Type, IProviderCollection> CloneCollections()
        {
            return new Dictionary<Type, IProviderCollection>(m_ProviderCollections);
        }

        private void SwapCollection(Dictionary<Type, IProviderCollection> newCollection)
        {
            m_ProviderCollections = newCollection;
            // A full memory fence after publishing the new reference, keeping it from being
            // reordered with later memory operations.
            Thread.MemoryBarrier();
        }
    }
}
