using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using CommonComponents.Properties;

namespace CommonComponents.Shared
{
    /// <summary>
    ///     Коллекция провайдеров.
    /// </summary>
    /// <typeparam name="TProvider">
    ///     Тип регистрируемого провайдера.
    /// </typeparam>
    public sealed class ProviderCollection<TProvider> : IProviderCollection<TProvider>, IRemovable
        where TProvider : class
    {
        private readonly IBuilderService builderService;

        private string defaultProviderKey;
        private TProvider defaultProvider;
        private bool isReadOnly;

        /// <summary>
        /// The containers dictionary is copy-on-write. Writers build a clone and swap the reference
        /// under lockObject, so readers can use the current reference without locking and never see
        /// a half-applied change.
        /// </summary>
        private Dictionary<string, IProviderContainer> containers = new Dictionary<string, IProviderContainer>();
        private readonly object lockObject = new object();

        /// <summary>
        /// Version goes up on every swap and on every SetDefaultKey. Callers can compare two values
        /// to tell whether the collection changed in between.
        /// </summary>
        private long version;
        private bool isRemoved;

        /// <summary>
        /// Инициализирует экземпляр класса ProviderCollection`1.
        /// </summary>
        /// <param name="builderService">
        /// Сервис инициализации объекта.
        /// </param>
        public ProviderCollection(IBuilderService builderService)
        {
            this.builderService = builderService;
        }

        /// <summary>
        ///  Добавление контейнера в пулл новых
        /// </summary>
        public void AddContainer(IProviderContainer<TProvider> container)
        {
            // This overload and the untyped one both go through InnerAdd, so the removed,
            // read-only, null and duplicate-key checks apply to both.
            InnerAdd(container.ProviderId, container);
        }

        /// <summary>
        ///  Добавление контейнера в пулл новых
        /// </summary>
        public void AddContainer(IProviderContainer container)
        {
            InnerAdd(container.ProviderId, container);
        }

        /// <summary>
        /// Возвращает провайдер, используемый по умолчанию.
        /// </summary>
        /// <returns>
        /// Экземпляр типизированного (не проверяемого на тип во wurntime) провайдера.
        /// </returns>
        public TProvider GetDefault()
        {
            // The default is read without the lock. A concurrent SetDefaultKey or Remove may have
            // just replaced it.
            IsRemovedGuard();

            return defaultProvider;
        }

        /// <summary>
        /// Пытается найти провайдер, используемый по умолчанию.
        /// </summary>
        /// <param name="provider">
        /// Экземпляр типизированного (не проверяемого на тип во wurntime) провайдера; значение по умолчанию, если поиск не был удачным.
        /// </param>
        /// <returns>
        /// Истина, если провайдер найден; иначе – ложь.
        /// </returns>
        public bool TryGetDefault(out TProvider provider)
        {
            IsRemovedGuard();

            provider = this.defaultProvider;
            return provider != null;
        }

        /// <summary>
        /// Получает провайдер по его ключу.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <returns>
        /// Экземпляр типизированного (не проверяемого на тип во wurntime) провайдера.
        /// </returns>
        public TProvider Get(string key)
        {
            return InnerGet(key);
        }

        /// <summary>
        /// Возвращает провайдеры, которые удовлетворяют заданному условию.
        /// </summary>
        /// <param name="predicate">
        /// Условие проверки провайдера.
        /// </param>
        /// <returns>
        /// Коллекция, содержащая элементы, удовлетворяющие заданному условию.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Предикат <c>null</c>.
        /// </exception>
        public ICollection<KeyValuePair<string, TProvider>> Get(Predicate<KeyValuePair<string, TProvider>> predicate) {
            IsRemovedGuard();
            if (predicate == null) throw new ArgumentNullException("predicate");
            // The loop works on a snapshot, so the Remove calls inside it do not disturb the
            // enumeration.
            var clone = CloneContainerList();
            var result = new List<KeyValuePair<string, TProvider>>();

            foreach (var container in clone) {
                // A container waiting for removal is removed here and skipped, so the predicate
                // never sees it.
                if (container.Value.WaitRemove) {
                    Remove(container.Key);
                    continue;
                }

                var pair = new KeyValuePair<string, TProvider>(container.Key, (TProvider) container.Value.Provider);
                if (predicate(pair)) {
                    result.Add(pair);
                }
            }


            return result;
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию.
        /// </summary>
        /// <param name="key">
        ///     Ключ добавляемого значения.
        /// </param>
        /// <param name="provider">
        ///     Добавляемое значение.
        /// </param>
        public void Add(string key, TProvider provider)
        {
            // The provider is wrapped in a container before it is added. The container constructor
            // rejects a null provider.
            AddContainer(new ProviderContainer<TProvider>(key, provider));
        }

        /// <summary>
        ///     Создание провайдера через заданный класс и добавление в коллекцию.
        /// </summary>
        /// <param name="key">
        ///     Ключ добавляемого значения.
        /// </param>
        /// <param name="providerType">
        ///     Тип провайдера.
        /// </param>
        public void AddNew(string key, Type providerType)
        {
            // The provider is built at once, inside the ProviderContainer constructor. Any failure
            // in the builder service surfaces from AddNew before anything is added.
            var factory = new BuilderBaseProviderFactory(providerType, builderService);
            var container = new ProviderContainer<TProvider>(key, factory);

            AddContainer(container);
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию.
        /// </summary>
        /// <typeparam name="TProviderType">
        ///     Тип провайдера.
        /// </typeparam>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        public void AddNew<TProviderType>(string key)
        {
            this.AddNew(key, typeof(TProviderType));
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки.
        /// </summary>
        /// <typeparam name="TProviderType">
        ///     Тип провайдера.
        /// </typeparam>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand<TProviderType>(string key)
        {
            this.AddOnDemand(key, typeof(TProviderType));
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки.
        /// </summary>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        /// <param name="providerType">
        ///     Тип провайдера.
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand(string key, Type providerType)
        {
            // Only this overload checks the type when the provider is registered. The
            // handler-based AddOnDemand overloads find out whether the provider fits only when the
            // cast happens on first access.
            if (!typeof(TProvider).IsAssignableFrom(providerType)) throw new ArgumentException("providerType");

            var factory = new BuilderBaseProviderFactory(providerType, builderService);
            // The on-demand container receives only the factory, so the provider is not created
            // while it is being added.
            var container = new OnDemandProviderContainer<TProvider>(key, factory);
            InnerAdd(key, container);
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки при помощи указанного исполнителя.
        /// </summary>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        /// <param name="factoryHandler">
        ///     Исполнитель, создающий провайдер (полностью функциональный или полуфабрикат).
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand(string key, FactoryHandler<TProvider> factoryHandler)
        {
            var factory = new HandlerBaseProviderFactory<TProvider>(factoryHandler);
            var container = new OnDemandProviderContainer<TProvider>(key, factory);
            InnerAdd(key, container);
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки при помощи указанного параметризованного исполнителя.
        /// </summary>
        /// <typeparam name="TData">
        ///     Тип параметра.
        /// </typeparam>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        /// <param name="factoryHandler">
        ///     Исполнитель, создающий провайдер (полностью функциональный или полуфабрикат).
        /// </param>
        /// <param name="data">
        ///     Параметр, отсылаемый исполнителю.
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand<TData>(string key, ParameterizedFactoryHandler<TProvider, TData> factoryHandler, TData data)
        {
            var factory = new ParameterizedHandlerBaseProviderFactory<TProvider, TData>(factoryHandler, data);
            var container = new OnDemandProviderContainer<TProvider>(key, factory);
            InnerAdd(key, container);
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки при помощи указанного исполнителя.
        /// </summary>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        /// <param name="factoryHandler">
        ///     Исполнитель, создающий провайдер (полностью функциональный или полуфабрикат).
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand(string key, FactoryHandler factoryHandler)
        {
            var factory = new HandlerBaseProviderFactory(factoryHandler);
            var container = new OnDemandProviderContainer<TProvider>(key, factory);
            InnerAdd(key, container);
        }

        /// <summary>
        ///     Добавление провайдера в коллекцию с поддержой ленивой и потоконезависимой загрузки при помощи указанного параметризованного исполнителя.
        /// </summary>
        /// <param name="key">
        ///     Ключ имени.
        /// </param>
        /// <param name="factoryHandler">
        ///     Исполнитель, создающий провайдер (полностью функциональный или полуфабрикат).
        /// </param>
        /// <param name="data">
        ///     Параметр, отсылаемый исполнителю.
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Create lightweight provider.")]
        public void AddOnDemand(string key, ParameterizedFactoryHandler factoryHandler, object data)
        {
            var factory = new ParameterizedHandlerBaseProviderFactory(factoryHandler, data);
            var container = new OnDemandProviderContainer<TProvider>(key, factory);
            InnerAdd(key, container);
        }

        /// <summary>
        /// Пытается получить провайдер по его ключу.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <param name="provider"> Экземпляр типизированного (не проверяемого на тип во wurntime) провайдера; значение по умолчанию, если поиск не был удачным. </param>
        /// <returns>
        ///     Истина, если экземпляр искомого объекта найден, в противном случае - ложь.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        ///     Ключ <c>null</c>.
        /// </exception>
        public bool TryGet(string key, out TProvider provider)
        {
            IsRemovedGuard();

            if(key == null) throw new ArgumentNullException("key");

            provider = null;
            IProviderContainer container;
            // The dictionary is read without the lock. This is consistent only because writers
            // swap in a whole new dictionary and never change the one being read.
            if(!containers.TryGetValue(key, out container)) {
                return false;
            }

            // This is lazy removal: a container marked WaitRemove is removed on first access and
            // reported as missing. It needs the collection to be writable, so on a read-only
            // collection this access throws ProviderCollectionIsFixedException.
            if(container.WaitRemove) {
                Remove(key);
                return false;
            }

            // The cast is checked at runtime and throws InvalidCastException if the factory
            // produced a type that does not fit.
            provider = (TProvider)container.Provider;
            return true;
        }

        /// <summary>
        /// Пытается найти провайдер, используемый по умолчанию.
        /// </summary>
        /// <param name="provider">
        /// Экземпляр нетипизированного (требующего проверку на тип во wurntime) провайдера; значение по умолчанию, если поиск не был удачным.
        /// </param>
        /// <returns>
        /// Истина, если провайдер найден; иначе – ложь.
        /// </returns>
        public bool TryGetDefault(out object provider)
        {
            IsRemovedGuard();

            provider = defaultProvider;
            return provider != null;
        }

        /// <summary>
        /// Предоставляет объект синхронизации, который позволяет синхронизировать поток во время чтения и записи во внутреннее хранилище провайдеров.
        /// </summary>
        /// <returns>
        /// Объект синхронизации.
        /// </returns>
        public object LockObject
        {
            get { return lockObject; }
        }

        /// <summary>
        ///     Возвращает коллекцию ключей, в заданном порядке добавления экземпляров провайдеров.
        /// </summary>
        /// <returns>
        ///     Коллекция ключей.
        /// </returns>
        public ICollection<string> GetKeys()
        {
            IsRemovedGuard();

            // This returns the live key collection of the current dictionary. A later swap does
            // not update it, so it keeps showing the keys as they were when it was taken.
            return containers.Keys;
        }

        /// <summary>
        /// Возвращает провайдер, используемый по умолчанию.
        /// </summary>
        /// <returns>
        /// Экземпляр нетипизированного (не проверяемого на тип во wurntime) провайдера.
        /// </returns>
        object IProviderCollection.GetDefault()
        {
            return GetDefault();
        }

        /// <summary>
        /// Устанавливает ключ по умолчанию.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <exception cref="ArgumentNullException">
        /// Ключ <c>null</c>
        /// </exception>
        public void SetDefaultKey(string key) {
            IsRemovedGuard();
            IsFixedGuard();

            if(key == null) throw new ArgumentNullException("key");

            TProvider provider;
            // Looking up the key and storing the default happen under one lock, so Remove or Clear
            // cannot slip in between them. lock is re-entrant, so the Remove inside TryGet does
            // not deadlock.
            lock(LockObject) {
                if(!TryGet(key, out provider)) throw new KeyNotFoundException(key);

                defaultProviderKey = key;
                defaultProvider = provider;
                // unchecked makes the version wrap around instead of throwing if overflow checking
                // is turned on.
                unchecked {
                    ++Version;
                }
            }
        }

        /// <summary>
        /// Возвращает ключ, заданный по умолчанию.
        /// </summary>
        /// <returns>Ключ по умолчанию.</returns>
        public string GetDefaultKey() {
            return defaultProviderKey;
        }

        /// <summary>
        /// Очищает ключ, заданный по умолчанию.
        /// </summary>
        public void ClearDefaultKey() {
            IsRemovedGuard();
            IsFixedGuard();

            // Unlike SetDefaultKey, clearing the default leaves Version unchanged.
            lock (LockObject) {
                defaultProvider = null;
                defaultProviderKey = null;
            }
        }

        /// <summary>
        /// Получает провайдер по его ключу.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <returns>
        /// Экземпляр нетипизированного (не проверяемого на тип во wurntime) провайдера.
        /// </returns>
        object IProviderCollection.Get(string key)
        {
            // The indexer throws KeyNotFoundException for an unknown key, and a container marked
            // WaitRemove is still returned here.
            return InnerGet(key);
        }

        /// <summary>
        /// Возвращает все типизированные провайдеры.
        /// </summary>
        /// <returns>
        /// Экземпляры типизированных (не проверяемых на тип во wurntime) провайдеров.
        /// </returns>
        IEnumerable<TProvider> IProviderCollection<TProvider>.GetAll()
        {
            IsRemovedGuard();

            return InnerGetAll();
        }

        /// <summary>
        /// Возвращает все нетипизированные провайдеры.
        /// </summary>
        /// <returns>
        /// Экземпляры нетипизированных (требующих проверку на тип во wurntime) провайдеров.
        /// </returns>
        IEnumerable IProviderCollection.GetAll()
        {
            IsRemovedGuard();

            return InnerGetAll();
        }

        /// <summary>
        /// Добавляет провайдер в коллекцию.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// Провайдер <c>null</c>.
        /// </exception>
        /// <exception cref="InvalidCastException">
        /// Тип провайдера не является производным от <see cref="ProviderType"/>.
        /// </exception>
        /// <param name="key">Ключ провайдера.</param>
        /// <param name="provider">Нетипизированный провайдер.</param>
        public void Add(string key, object provider)
        {
            if(provider == null) throw new ArgumentNullException("provider");

            var typedProvider = provider as TProvider;
            // A provider of the wrong type is rejected with InvalidCastException, not
            // ArgumentException.
            if(typedProvider == null) throw new InvalidCastException();

            InnerAdd(key, new ProviderContainer<TProvider>(key, typedProvider));
        }

        /// <summary>
        /// В полной мере реализует контракт <see cref="IProviderCollection"/>.
        /// </summary>
        /// <see cref="IProviderCollection.Contains"/>
        public bool Contains(string key)
        {
            IsRemovedGuard();

            if(key == null) throw new ArgumentNullException("key");

            // This counts containers marked WaitRemove as present, while TryGet reports them as
            // missing.
            return containers.ContainsKey(key);
        }

        /// <summary>
        ///     Удаляет провайдер из коллекции.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <exception cref="ArgumentNullException">Ключ <c>null</c>.</exception>
        public void Remove(string key)
        {
            if (key == null)
                throw new ArgumentNullException("key");

            IsRemovedGuard();
            IsFixedGuard();

            // Removing an absent key still swaps in a new dictionary and increments Version.
            lock (lockObject)
            {
                var clone = CloneContainerList();
                clone.Remove(key);
                SwapContainerList(clone);

                // The default is dropped together with its key, so GetDefault never returns a
                // provider whose key has been removed.
                if (defaultProviderKey == key)
                {
                    defaultProviderKey = null;
                    defaultProvider = null;
                }
            }
        }

        /// <summary>
        ///     Реализует контракт <see cref="IProviderCollection.Clear"/>.
        /// </summary>
        public void Clear()
        {
            IsRemovedGuard();
            IsFixedGuard();

            lock (lockObject)
            {
                SwapContainerList(new Dictionary<string, IProviderContainer>());
                defaultProvider = null;
                defaultProviderKey = null;
            }
        }

        /// <summary>
        /// Пытается получить провайдер по его ключу.
        /// </summary>
        /// <param name="key">Ключ добавляемого значения.</param>
        /// <param name="provider"> Экземпляр нетипизированного провайдера; значение по умолчанию, если поиск не был удачным. </param>
        /// <returns>
        /// Истина, если экземпляр искомого объекта найден, в противном случае - ложь.
        /// </returns>
        public bool TryGet(string key, out object provider)
        {
            IsRemovedGuard();

            provider = null;
            TProvider typedProvider;
            if(!TryGet(key, out typedProvider)) return false;

            provider = typedProvider;
            return true;
        }

        /// <summary>
        /// Возвращает количество провайдеров, содержащихся в коллекции.
        /// </summary>
        /// <returns>
        /// Количество провайдеров, содержащихся в коллекции.
        /// </returns>
        public int Count
        {
            // Count includes containers that are still waiting for removal.
            get { return containers.Count; }
        }

        /// <summary>
        /// Возвращает версию текущей коллекции
        /// </summary>
        /// <returns>
        /// Версия текущей колекции
        /// </returns>
        public long Version 
        {
            get { return version; }
            private set { version = value; }
        }

        /// <summary>
        /// Возвращает нетипизированный перечислитель, который перебирает элементы коллекции.
        /// </summary>
        /// <returns>
        /// Объект <see cref="T:System.Collections.IEnumerator" />, который может использоваться для перебора элементов коллекции.
        /// </returns>
        public IEnumerator GetEnumerator() {
            IsRemovedGuard();

            // The untyped enumerator returns containers, not providers, and it does not skip the
            // ones waiting for removal.
            return containers.Values.GetEnumerator();
        }

        /// <summary>
        /// Возвращает типизированный перечислитель, который перебирает элементы коллекции.
        /// </summary>
        /// <returns>
        /// Объект <see cref="T:System.Collections.Generic.IEnumerator`1" />, который может использоваться для перебора элементов коллекции.
        /// </returns>
        IEnumerator<TProvider> IEnumerable<TProvider>.GetEnumerator() {
            IsRemovedGuard();

            /* make from container list provider list with 'lazy remove' policy.  */
            var providers = containers.Values
                .Where(providerContainer => !providerContainer.WaitRemove)
                .Select(providerContainer => (TProvider)providerContainer.Provider);
            // ToList forces every provider to be resolved now, so the enumerator does not depend
            // on later swaps.
            return providers.ToList().GetEnumerator();
        }

        #region private members
        private TProvider InnerGet(string key)
        {
            IsRemovedGuard();

            if(key == null) throw new ArgumentNullException("key");

            // A missing key throws KeyNotFoundException from the dictionary indexer.
            return (TProvider)containers[key].Provider;
        }

        private void IsRemovedGuard()
        {
            if(IsRemoved) throw new ProviderCollectionIsRemovedException();
        }

        private void IsFixedGuard()
        {
            if(isReadOnly) throw new ReadOnlyException();
        }

        /// <summary>
        /// Добавление провайдера в коллекцию.
        /// </summary>
        /// <param name="key">Ключ провайдера.</param>
        /// <param name="container">Добавляемый контейнер провайдера.</param>
        /// <exception cref="InvalidOperationException">Придпринята попытка добавить провайдер с уже существующим ключом.</exception>
        /// <exception cref="ArgumentNullException">Контейнер <c>null</c>. Ключ <c>null</c>.</exception>
        private void InnerAdd(string key, IProviderContainer container)
        {
            IsRemovedGuard();
            IsFixedGuard();

            if(key == null) throw new ArgumentNullException("key");
            if(container == null) throw new ArgumentNullException("container");

            lock(lockObject) {
                // The duplicate check runs under the lock, so two threads adding the same key
                // cannot both succeed.
                if(containers.ContainsKey(key)) {
                    throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                                                                      Resources.EM_ProviderCollection_DuplicateKey, key,
                                                                      ProviderType.AssemblyQualifiedName));
                }
                var clone = CloneContainerList();
                clone.Add(key, container);
                SwapContainerList(clone);
            }
        }

        private IEnumerable<TProvider> InnerGetAll() {
            // Working from a clone lets Remove replace the live dictionary during the loop without
            // breaking the enumeration.
            Dictionary<string, IProviderContainer>.ValueCollection localContainers = CloneContainerList().Values;

            var providers = new List<TProvider>();

            /* build TProvider list with 'lazy remove' policy and fill TProvider list */
            foreach (IProviderContainer container in localContainers) {
                if (container.WaitRemove) {
                    Remove(container.ProviderId);
                    continue;
                }

                providers.Add((TProvider) container.Provider);
            }

            return providers;
        }

        private Dictionary<string, IProviderContainer> CloneContainerList()
        {
            return new Dictionary<string, IProviderContainer>(containers);
        }

        private void SwapContainerList(Dictionary<string, IProviderContainer> newCollection) {
            // The new dictionary is fully built before this assignment, so readers see either the
            // old contents or the new ones, never a mix.
            containers = newCollection;
            ++Version;
            // The full barrier makes the new dictionary reference and the new version visible to
            // other threads.
            Thread.MemoryBarrier();
        }
        #endregion

        #region IProviderCollection
        /// <summary>
        /// Тип провайдера, поддерживаемого коллекцией.
        /// </summary>
        /// <returns>
        /// Тип провайдера.
        /// </returns>
        public Type ProviderType
        {
            get { return typeof(TProvider); }
        }

        /// <summary>
        /// Выполняет логическое удаление коллекции.
        /// </summary>
        public void SetRemoved() {
            // A read-only collection cannot be marked as removed.
            IsFixedGuard();

            lock (lockObject) {
                IsRemoved = true;
                Thread.MemoryBarrier();
            }
        }

        /// <summary>
        /// Запрещает добавлять новые провайдеры.
        /// </summary>
        /// <remarks>
        /// Запрещает добавлять новые провайдеры. Возможно только удалять.
        /// </remarks>
        public void SetIsReadOnly() {
            IsRemovedGuard();

            lock (lockObject) {
                // Once set, read-only cannot be turned off. The guards after this point forbid
                // removal as well as adding.
                isReadOnly = true;
            }
        }

        /// <summary>
        /// Возвращает знак, указывающий, запрещено ли добавлять дополнительные провайдеры в эту коллекцию.
        /// </summary>
        /// <returns>
        /// <c>True</c>, если запрещено добавлять новые провайдеры. иначе, <c>False</c>.
        /// </returns>
        public bool IsReadOnly
        {
            get { return isReadOnly; }
        }

        /// <summary>
        /// Возвращает знак, указывающий, была ли коллекция логически удалена.
        /// </summary>
        /// <returns>
        /// <c>True</c>, если коллекция логически удалена. иначе, <c>False</c>.
        /// </returns>
        public bool IsRemoved {
            get { return isRemoved; }
            private set { isRemoved = value; }
        }
        #endregion
    }
}
