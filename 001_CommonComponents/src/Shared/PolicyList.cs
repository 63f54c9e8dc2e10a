namespace CommonComponents.Shared
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;


    /// <summary>
    /// Представляет собой словарь, ключом которого является идентификатор элемента, а параметром - тип элемента.
    /// Наличие/отсутствия элемента в списке политик можно определить как в обычном списке, так и в списке, 
    /// находящимеся выше по цепочке списков политик, у которых есть ссылка на данный контейнер. 
    /// </summary>
    /// <typeparam name="TPolicyInterface">Тип объекта, который требуется хранить в списке.</typeparam>
    [DebuggerDisplay("PolicyList: Count = {policies.Count}")]
    [DebuggerTypeProxy(typeof(PolicyList<>.PolicyListDebugView<>))]
    [Serializable]
    public sealed class PolicyList<TPolicyInterface> : IPolicyList<TPolicyInterface>
        where TPolicyInterface : IPolicy
    {
        #region .ctor

        /// <summary>
        /// Инициализирует новый экземпляр класса PolicyList.
        /// </summary>
        public PolicyList() : this(null)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса PolicyList. 
        /// </summary>
        /// <param name="innerPolicyContainer">Ссылка на вышестоящий контейнер-список политик.</param>
        public PolicyList(IPolicyContainerBase innerPolicyContainer)
        {
            // A null parent is replaced by a NullPolicyContainer, so the lookup code never has to
            // check innerContainer for null.
            this.innerContainer = innerPolicyContainer ?? new NullPolicyContainer();
        }
        #endregion

        #region Public methods

        #region IPolicyList Members

        public void Add(object key, IPolicy item)
        {
            // The cast throws InvalidCastException when the item does not implement
            // TPolicyInterface, so policies of other types cannot get into the list.
            this.Add(key, (TPolicyInterface)item);
        }

        public void Set(object key, IPolicy item)
        {
            this.Set(key, (TPolicyInterface)item);
        }
        #endregion

        #region IReadablePolicyList Members
        public bool TryGet(object key, out IPolicy item)
        {
            return this.TryGet(key, out item, false);
        }

        public bool TryGet(object key, out IPolicy item, bool localOnly)
        {
            TPolicyInterface matched;
            if (!this.TryGet(key, out matched, localOnly))
            {
                item = null;
                return false;
            }
            item = matched;
            return true;
        }

        IPolicy IReadablePolicyList.Get(object key)
        {
            return this.Get(key, false);
        }

        IPolicy IReadablePolicyList.Get(object key, bool localOnly)
        {
            return this.Get(key, localOnly);
        }
        #endregion

        /// <summary>
        /// Добавляет политику типа TPolicyInterface c заданным ключом key. 
        /// При наличии элемента с таким же ключом выбрасывает исключение.
        /// </summary>
        /// <param name="key">Ключ элемента.</param>
        /// <param name="item">Элемент.</param>
        public void Add(object key, TPolicyInterface item)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            // Writers build a new dictionary and swap it in under the lock. Readers never lock and
            // always see either the whole old dictionary or the whole new one.
            lock (this.lockObject)
            {
                var newPolicies = this.ClonePolicies();
                // Dictionary.Add throws on a duplicate key before the swap, so a failed Add leaves
                // the list unchanged.
                newPolicies.Add(key, item);
                this.SwapPolicies(newPolicies);
            }
        }

        /// <summary>
        /// Изменяет или добавляет политику типа TPolicyInterface с заданным ключом key. 
        /// </summary>
        /// <param name="key">Ключ элемента.</param>
        /// <param name="item">Элемент.</param>
        public void Set(object key, TPolicyInterface item)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }

            lock (this.lockObject)
            {
                var newPolicies = this.ClonePolicies();
                // The indexer overwrites an existing key, so Set never throws for duplicates.
                newPolicies[key] = item;
                this.SwapPolicies(newPolicies);
            }
        }

        /// <summary>
        /// Возвращает общее число политик в списке.
        /// </summary>
        public int Count
        {
            get
            {
                return this.policies.Count;
            }
        }

        /// <summary>
        /// Выполняет поиск политики с заданным ключом key.
        /// Возвращает true, если ресурс был найден во всей
        /// цепочке списков политик, на которые прямо или
        /// косвенно ссылается текущий экземпляр списка.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        public bool Contains(object key)
        {
            return this.Contains(key, false);
        }

        /// <summary>
        /// Выполняет поиск в полной или локальной политик с заданным ключом key.
        /// Возвращает true, если ресурс был найден во всей или только локальной
        /// цепочке списков политик.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        /// <param name="localOnly">Задает, являюстя поиск локальным.
        /// Если false - ищет по полной цепочке списков политик,
        /// если true - то только в текущем списке.
        /// </param>
        public bool Contains(object key, bool localOnly)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            // Only the local dictionary is checked first; the parent chain is asked only when the
            // key is missing here and localOnly is false.
            return policies.ContainsKey(key) || 
                   (!localOnly && this.InnerContainerContains(key));
        }

        /// <summary>
        /// Возвращает политику по ключу key.
        /// Если политика не была найдена, выбрасывает исключение;
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        public TPolicyInterface Get(object key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }
            return this.Get(key, false);
        }

        /// <summary>
        /// Возвращает политику по ключу key.
        /// Если политика не была найдена, выбрасывает исключение;
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        /// <param name="localOnly">Задает, являюстя поиск локальным.
        /// Если false - ищет по полной цепочке списков политик,
        /// если true - то только в текущем списке.
        /// </param>
        public TPolicyInterface Get(object key, bool localOnly)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            TPolicyInterface matched;
            if (this.TryGet(key, out matched, localOnly))
            {
                return matched;
            }

            throw new KeyNotFoundException(
                string.Format(
                    "В списке типизированных ({0}) политик не найдена политика с ключем: [{1}] ", 
                    typeof(TPolicyInterface), key));
        }

        /// <summary>
        /// Возвращает политику по ключу key.
        /// Возвращает true, если политика была найдена, во всей цепочке прямо или
        /// косвенно связанных списках.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        /// <param name="item">В случае если политика была найдена
        /// в полной цепочке прямо или косвенно связанных списков,
        /// параметр получает значение.</param>
        public bool TryGet(object key, out TPolicyInterface item)
        {
            return this.TryGet(key, out item, false);
        }

        /// <summary>
        /// Возвращает политику по ключу key.
        /// Возвращает true, если политика была найдена в полной
        /// или только в текущей (в зависимости от параметра
        /// localOnly) цепочке списков.
        /// </summary>
        /// <param name="key"> Ключ ресурса.</param>
        /// <param name="item">В случае если политика была найдена
        /// в полной цепочке прямо или косвенно связанных списков,
        /// параметр получает значение. В противном случае возвращает
        /// значение по умолчанию. В случае если параметр LocalOnly 
        /// установлен в false, метод будет искать до первого вхождения
        /// в полной цепочке, если true - то только в текущем списке</param>
        /// <param name="localOnly">Задает, являюстя поиск локальным.</param>
        public bool TryGet(object key, out TPolicyInterface item, bool localOnly)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            if (this.policies.TryGetValue(key, out item))
            {
                return true;
            }
            
            // A local entry hides a parent entry with the same key, and the search stops at the
            // first match going up the chain.
            return !localOnly && this.InnerContainerTryGet(key, out item);
        }

        /// <summary>
        /// Удаляет политику из списка с заданным ключом key.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        public void Remove(object key)
        {
            if (key == null)
            {
                throw new ArgumentNullException("key");
            }

            lock (this.lockObject)
            {
                var newPolicies = this.ClonePolicies();
                // Removing an absent key does nothing, but a full copy of the dictionary is still
                // made and swapped in.
                newPolicies.Remove(key);
                this.SwapPolicies(newPolicies);
            }
        }

        /// <summary>
        /// Очищает список политик.
        /// </summary>
        public void Clear()
        {
            lock (this.lockObject)
            {
                this.SwapPolicies(new Dictionary<object, TPolicyInterface>());
            }
        }

        /// <summary>
        /// Возвращает тип интерфейса политики, которые может принять данный список.
        /// </summary>
        public Type PolicyInterfaceType
        {
            get 
            { 
                return typeof(TPolicyInterface); 
            }
        }

        /// <summary>
        /// Возвращает перечислитель, который осуществляет перебор элементов в коллекции.
        /// </summary>
        /// <returns>
        /// Интерфейс <see cref="T:System.Collections.IEnumerator"/>,
        /// который можно использовать для выполнения итераций по коллекции.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            return this.policies.GetEnumerator();
        }

        IEnumerator<KeyValuePair<object, TPolicyInterface>> IEnumerable<KeyValuePair<object, TPolicyInterface>>.GetEnumerator()
        {
            return this.policies.GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Синхронизатор.
        /// </summary>
        private readonly object lockObject = new object();

        /// <summary>
        /// Вышестоящий контейнер списков политик.
        /// </summary>
        private readonly IPolicyContainerBase innerContainer;

        /// <summary>
        /// Список политик.
        /// </summary>
        private Dictionary<object, TPolicyInterface> policies = new Dictionary<object, TPolicyInterface>();

        /// <summary>
        /// Проверяет наличие ключа в списках, связанного,
        /// с данным экземпляром списка.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        /// <returns> true - в случае если ключ был найден, в связанных экземплярах списка,
        /// иначе - false.
        /// </returns>
        private bool InnerContainerContains(object key)
        {
            IPolicyList policyList;
            return this.TryGetInnerContainerPolicyList(out policyList) 
                   && policyList.Contains(key);
        }

        /// <summary>
        /// Проверяет наличие ключа в полной цепочке списков,
        /// связанных с данным экземпляром списка.
        /// </summary>
        /// <param name="key">Ключ ресурса.</param>
        /// <param name="item">В случае если ключ был найден, получает значение политики,
        /// связанной с ним, в противном случае - получает значение по умолчанию</param>
        /// <returns> true - в случае если ключ был найден, в связанных экземплярах списка,
        /// иначе - false.
        /// </returns>
        private bool InnerContainerTryGet(object key, out TPolicyInterface item)
        {
            item = default(TPolicyInterface);

            IPolicyList policyList;
            if (!this.TryGetInnerContainerPolicyList(out policyList))
            {
                return false;
            }

            IPolicy baseItem;
            if (!policyList.TryGet(key, out baseItem))
            {
                return false;
            }

            // The parent's item is cast to TPolicyInterface; the parent list is found by this
            // type, so the cast is expected to succeed.
            item = (TPolicyInterface) baseItem;
            return true;
        }

        /// <summary>
        /// Получает ссылку на связанный список.
        /// </summary>
        private bool TryGetInnerContainerPolicyList(out IPolicyList policyList)
        {
            // The parent list is found again on every lookup by the interface type, and a null
            // result means the parent has no list for this type.
            policyList = this.innerContainer.Acquire(this.PolicyInterfaceType);
            return policyList != null;
        }

        private Dictionary<object, TPolicyInterface> ClonePolicies()
        {
            // Every write copies the whole dictionary, so each write costs time in proportion to
            // Count; this keeps reads free of locks.
            return new Dictionary<object, TPolicyInterface>(this.policies);
        }

        private void SwapPolicies(Dictionary<object, TPolicyInterface> newPolicies)
        {
            this.policies = newPolicies;
            // The barrier makes the new reference visible to other threads before the lock is
            // released and other writers continue.
            Thread.MemoryBarrier();
        }

        #region Nested Types
        
        internal sealed class PolicyListDebugView<TPInterface> where TPInterface : IPolicy
        {
            public PolicyListDebugView(PolicyList<TPInterface> dictionary)
            {
                if (dictionary == null)
                {
                    throw new ArgumentNullException("dictionary");
                }
                this.dict = dictionary;
            }
            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            public KeyValuePair<object, TPInterface>[] Items
            {
                get
                {
                    // The debugger view takes a snapshot of the current dictionary, so it does not
                    // change while it is being inspected.
                    return this.dict.policies.ToArray();
                }
            }

            private readonly PolicyList<TPInterface> dict;
        }

        #endregion
    }
}
