using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Представляет болванку для контекста данных, позволяющую перехватывать операции с контекстом данных.
    /// </summary>
    [Serializable]
    [DebuggerTypeProxy(typeof (DataContextDebugView))]
    [DebuggerDisplay("DataContext: {this.Name} Count = {Count}")]
    public class InterceptedDataContext : IDataContext, ISerializable, IDeserializationCallback
    {
        #region ==================== FIELDS: public consts ======================

        ///<summary>
        /// Обозначает событие AddEvent.
        ///</summary>
        public const String AddEvent = "Add";

        ///<summary>
        /// Обозначает событие AddRangeEvent.
        ///</summary>
        public const String AddRangeEvent = "AddRange";

        ///<summary>
        /// Обозначает событие RemoveItemEvent.
        ///</summary>
        public const String RemoveItemEvent = "RemoveItem";

        ///<summary>
        /// Обозначает событие RemoveNameEvent.
        ///</summary>
        public const String RemoveNameEvent = "RemoveName";

        ///<summary>
        /// Обозначает событие CreateChildContextEvent.
        ///</summary>
        public const String CreateChildContextEvent = "CreateChildContext";

        #endregion

        #region ==================== FIELDS: private =====================

        /// <summary>
        /// Strategy chains are not serialized; every constructor, including the deserialization
        /// one, rebuilds the five chains empty, so strategies added before serialization are lost
        /// after a round trip.
        /// </summary>
        [NonSerialized] readonly Dictionary<String, IStrategyChain> strategyDictionary;
        /// <summary>
        /// All data operations delegate to this context. The parameterless constructor leaves it
        /// null, so every delegating member throws NullReferenceException until a context is
        /// supplied.
        /// </summary>
        IDataContext internalContext;
        /// <summary>
        /// Kept only by the deserialization constructor. The inner context is read from it later in
        /// OnDeserialization, after the whole object graph has been rebuilt.
        /// </summary>
        readonly SerializationInfo serializationInfo;

        #endregion

        #region ==================== CTORS ===============================

        /// <summary>
        /// Создает экземпляр InterceptedDataContext.
        /// </summary>
        public InterceptedDataContext()
        {
            internalContext = null;
            // The keys here are the only event names AddStrategy accepts. Any other name makes the
            // indexer throw KeyNotFoundException.
            strategyDictionary =
                new Dictionary<String, IStrategyChain>
                    {
                        {AddEvent, new StrategyChain(AddEvent)},
                        {AddRangeEvent, new StrategyChain(AddRangeEvent)},
                        {CreateChildContextEvent, new StrategyChain(CreateChildContextEvent)},
                        {RemoveItemEvent, new StrategyChain(RemoveItemEvent)},
                        {RemoveNameEvent, new StrategyChain(RemoveNameEvent)}
                    };
        }

        /// <summary>
        /// Создает экземпляр InterceptedDataContext.
        /// </summary>
        public InterceptedDataContext(IDataContext internalContext)
        {
            this.internalContext = internalContext;
            strategyDictionary =
                new Dictionary<String, IStrategyChain>
                    {
                        {AddEvent, new StrategyChain(AddEvent)},
                        {AddRangeEvent, new StrategyChain(AddRangeEvent)},
                        {CreateChildContextEvent, new StrategyChain(CreateChildContextEvent)},
                        {RemoveItemEvent, new StrategyChain(RemoveItemEvent)},
                        {RemoveNameEvent, new StrategyChain(RemoveNameEvent)}
                    };
        }

        #endregion

        /// <summary>
        /// Only stores the SerializationInfo and builds empty chains. The inner context stays null
        /// until OnDeserialization runs.
        /// </summary>
        protected InterceptedDataContext(SerializationInfo info, StreamingContext context)
        {
            serializationInfo = info;
            strategyDictionary =
                new Dictionary<String, IStrategyChain>
                    {
                        {AddEvent, new StrategyChain(AddEvent)},
                        {AddRangeEvent, new StrategyChain(AddRangeEvent)},
                        {CreateChildContextEvent, new StrategyChain(CreateChildContextEvent)},
                        {RemoveItemEvent, new StrategyChain(RemoveItemEvent)},
                        {RemoveNameEvent, new StrategyChain(RemoveNameEvent)}
                    };
        }

        #region ==================== METHODS: public =====================

        /// <summary>
        /// The concrete type's assembly-qualified name is written next to the context so that
        /// deserialization can ask for the value by that exact type. A null inner context throws
        /// here.
        /// </summary>
        [SecurityCritical, SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ContextType", internalContext.GetType().AssemblyQualifiedName);
            info.AddValue("Context", internalContext);
        }

        public void OnDeserialization(Object sender)
        {
            // Instances built by the public constructors have no stored info, so nothing is
            // restored for them.
            if (serializationInfo == null)
                return;
            // The stored name carries its assembly, so a context type from any loadable assembly
            // resolves. When it cannot resolve, the inner context silently stays null.
            Type contextType = Type.GetType(serializationInfo.GetString("ContextType"));
            if (contextType == null)
                return;
            internalContext = (IDataContext) serializationInfo.GetValue("Context", contextType);
        }

        /// <summary>
        /// Добавляет стратегию в цепочку стратегий по имени цепочки.
        /// </summary>
        /// <param name="eventName">Имя цепочки стратегий.</param>
        /// <param name="strategy">Добавляемая стратегия.</param>
        public void AddStrategy(String eventName, IStrategy strategy)
        {
            // An unknown but non-empty event name passes this check and then fails at the
            // dictionary indexer with KeyNotFoundException.
            if (String.IsNullOrEmpty(eventName))
                throw new ArgumentException("eventName is null or empty.", "eventName");
            if (strategy == null)
                throw new ArgumentNullException("strategy", "strategy is null.");
            strategyDictionary[eventName].Add(strategy);
        }

        /// <summary>
        /// Предоставляет перечень событий, на которые могут быть подключены стратегии.
        /// </summary>
        /// <returns>Возвращает коллекцию имен событий, на которые могут быть подключены стратегии.</returns>
        public IEnumerable<String> GetSuportedStrategyChains()
        {
            // The live key collection of the dictionary is returned, not a copy.
            return strategyDictionary.Keys;
        }

        #endregion

        public IEnumerator<IDataContextItem> GetEnumerator()
        {
            return internalContext.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public String Name
        {
            get { return internalContext.Name; }
        }

        public Boolean HideParentContext
        {
            get { return internalContext.HideParentContext; }
        }

        public IDataContext ParentContext
        {
            get { return internalContext.ParentContext; }
        }

        /// <summary>
        /// Создает дочерний контекст данных на основе текущего контекста данных.
        /// </summary>
        /// <param name="name">Имя создаваемого дочернего контекста данных.</param>
        /// <returns>Экземпляр контекста данных, представляющий дочерний контекст.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "Не вижу смысла создавать дочерний контекст без указания имени.")]
        public IDataContext CreateChildContext(String name)
        {
            // The child inherits the hide-parent setting of the inner context, not a value chosen
            // by the caller.
            return CreateChildContext(name, internalContext.HideParentContext);
        }


        /// <summary>
        /// Создает дочерний контекст данных на основе текущего контекста данных.
        /// </summary>
        /// <param name="name">Имя создаваемого дочернего контекста данных.</param>
        /// <param name="hideParentContext">Если значение параметра равно <c>true</c>, то дочерний контекст будет скрывать родительский контекст.</param>
        /// <returns>Экземпляр контекста данных, представляющий дочерний контекст.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "Не вижу смысла создавать дочерний контекст без указания имени.")]
        public IDataContext CreateChildContext(String name, Boolean hideParentContext)
        {
            #region Strategy Preprocessing

            // Existing starts as the child of the inner context; a pre-handler may replace it, or
            // set it to null to refuse the creation.
            var strategyContext =
                new DataContextStrategyContext
                    {
                        DataContext = internalContext,
                        DataContextItem = null,
                        EventName = CreateChildContextEvent,
                        Existing = internalContext.CreateChildContext(name, hideParentContext),
                        Policies = null,
                        RecoveryStack = null
                    };

            // Pre-handlers run in forward order and post-handlers in reverse, so the first
            // strategy to see the event is the last to finish it, as with nested brackets.
            foreach (var strategy in strategyDictionary[CreateChildContextEvent].MakeStrategyList(ApplyDirection.Forward))
                strategy.ExecutePreHandler(strategyContext);

            // A null Existing means the creation was blocked or never done. The exception is
            // thrown before any post-handler runs.
            if (strategyContext.Existing == null)
                throw new InvalidOperationException(String.Format("Обработка цепочки политик: [{1}] заблокировала создание дочернего контекста для контекста данных: [{0}]", Name, CreateChildContextEvent));

            #endregion
            #region Strategy Postprocessing

            // Post-handlers run only after the pre-handlers leave a non-null Existing.
            foreach (var strategy in strategyDictionary[CreateChildContextEvent].MakeStrategyList(ApplyDirection.Reverse))
                strategy.ExecutePostHandler(strategyContext);

            #endregion

            // The cast throws InvalidCastException if a strategy put something other than an
            // IDataContext into Existing.
            return (IDataContext) strategyContext.Existing;
        }

        /// <summary>
        /// Возвращает количество элементов данных, содержащихся в контексте.
        /// </summary>
        public Int32 Count
        {
            get { return internalContext.Count; }
        }

        /// <summary>
        /// Очищает контекст от содержимого.
        /// </summary>
        public void Clear()
        {
            internalContext.Clear();
        }

        public Boolean IsReadOnly
        {
            get { return internalContext.IsReadOnly; }
        }

        /// <summary>
        /// Добавляет элемент в контекст данных.
        /// </summary>
        /// <param name="item">Добавляемый элемент данных.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "В случае исключительной ситуации, внутренний контекст выбросит исключение.")]
        public void Add(IDataContextItem item)
        {
            // This null check comes before building the strategy context, so strategies never see
            // a null item.
            if (item == null)
                throw new ArgumentNullException("item");

            #region Strategy Preprocessing

            // Existing starts as the item itself. A strategy can swap it for another item, and
            // that replacement is what gets added, or set it to null to block the add.
            var strategyContext =
                new DataContextStrategyContext
                    {
                        DataContext = internalContext,
                        DataContextItem = item,
                        EventName = AddEvent,
                        Existing = item,
                        Policies = null,
                        RecoveryStack = null
                    };

            foreach (var strategy in strategyDictionary[AddEvent].MakeStrategyList(ApplyDirection.Forward))
                strategy.ExecutePreHandler(strategyContext);

            // A block stops the operation before the inner context changes, and no post-handlers
            // run.
            if (strategyContext.Existing == null)
                throw new InvalidOperationException(
                    String.Format("Обработка цепочки политик: [{2}] заблокировала добавление элемента: [{0}] в контекст данных: [{1}]", item.Name, Name,
                    AddEvent));

            #endregion

            // If the inner Add throws, post-handlers are skipped. There is no rollback of
            // pre-handler side effects here.
            internalContext.Add((IDataContextItem) strategyContext.Existing);

            #region Strategy Postprocessing

            foreach (var strategy in strategyDictionary[AddEvent].MakeStrategyList(ApplyDirection.Reverse))
                strategy.ExecutePostHandler(strategyContext);

            #endregion
        }

        /// <summary>
        /// Добавляет коллекцию элементов в контекст данных.
        /// </summary>
        /// <param name="items">Добавляемая коллекция элементов данных.</param>
        public void AddRange(IEnumerable<IDataContextItem> items)
        {
            if (items == null)
                throw new ArgumentNullException("items", "items is null.");

            // The caller's sequence is copied once, so it is enumerated a single time and every
            // strategy sees the same items even for a lazy or one-shot sequence.
            var itemList = new List<IDataContextItem>(items);
            #region Strategy Preprocessing

            var strategyContext =
                new DataContextStrategyContext
                    {
                        DataContext = internalContext,
                        DataContextItem = null,
                        EventName = AddRangeEvent,
                        Existing = itemList,
                        Policies = null,
                        RecoveryStack = null
                    };

            // Each strategy runs its pre-handler once per item, strategy by strategy. With two
            // strategies A and B and items x and y, the order is A(x), A(y), B(x), B(y).
            foreach (IStrategy strategy in strategyDictionary[AddRangeEvent].MakeStrategyList(ApplyDirection.Forward))
            {
                foreach (var item in itemList)
                {
                    strategyContext.DataContextItem = item;
                    strategy.ExecutePreHandler(strategyContext);

                    // A block checked after any single item call aborts the whole range. Items
                    // already approved are not added either.
                    if (strategyContext.Existing == null)
                        throw new InvalidOperationException(
                            String.Format("Обработка цепочки политик: [{1}] заблокировала добавление элементов в контекст данных: [{0}]", Name, AddRangeEvent));
                }
            }
            // Cleared so that DataContextItem does not keep pointing at the last item during the
            // bulk add.
            strategyContext.DataContextItem = null;

            #endregion

            // Whatever collection Existing now holds, possibly replaced by a strategy, is what
            // gets added. It must implement IEnumerable<IDataContextItem>.
            internalContext.AddRange((IEnumerable<IDataContextItem>) strategyContext.Existing);

            #region Strategy Postprocessing

            foreach (var strategy in strategyDictionary[AddRangeEvent].MakeStrategyList(ApplyDirection.Reverse))
            {
                // Post-handlers go over the original copied list, not over a replacement a
                // strategy may have put in Existing.
                foreach (var item in itemList)
                {
                    strategyContext.DataContextItem = item;
                    strategy.ExecutePostHandler(strategyContext);
                }
            }
            strategyContext.DataContextItem = null;
            #endregion
        }

        /// <summary>
        /// Удаляет элемент данных из контекста данных.
        /// </summary>
        /// <param name="item">Удаляемый элемент данных.</param>
        /// <returns>Возвращает <c>true</c>, если элемент успешно удален. Иначе <c>false</c>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Проверить аргументы или открытые методы", Justification = "В случае исключительной ситуации, внутренний контекст выбросит исключение.")]
        public Boolean Remove(IDataContextItem item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            #region Strategy Preprocessing

            // As in Add, a strategy may replace the item to remove through Existing, or set it to
            // null to block the removal.
            var strategyContext =
                new DataContextStrategyContext
                    {
                        DataContext = internalContext,
                        DataContextItem = item,
                        EventName = RemoveItemEvent,
                        Existing = item,
                        Policies = null,
                        RecoveryStack = null
                    };

            foreach (var strategy in strategyDictionary[RemoveItemEvent].MakeStrategyList(ApplyDirection.Forward))
                strategy.ExecutePreHandler(strategyContext);

            if (strategyContext.Existing == null)
                throw new InvalidOperationException(
                    String.Format("Обработка цепочки политик: [{2}] заблокировала удаление элемента: [{0}] в контекст данных: [{1}]", item.Name, Name,
                    RemoveItemEvent));

            #endregion

            // A false result, meaning the item was not found, still runs the post-handlers.
            Boolean result = internalContext.Remove((IDataContextItem) strategyContext.Existing);

            #region Strategy Postprocessing

            foreach (var strategy in strategyDictionary[RemoveItemEvent].MakeStrategyList(ApplyDirection.Reverse))
                strategy.ExecutePostHandler(strategyContext);

            #endregion

            return result;
        }

        /// <summary>
        /// Удаляет элемент данных из контекста данных по имени элемента.
        /// </summary>
        /// <param name="name">Имя удаляемого элемента данных.</param>
        /// <returns>Возвращает <c>true</c>, если элемент успешно удален. Иначе <c>false</c>.</returns>
        public Boolean Remove(String name)
        {
            if (String.IsNullOrEmpty(name))
                throw new ArgumentException("name is null or empty.", "name");

            #region Strategy Preprocessing

            IDataContextItem contextItem;
            // The return value is ignored. If no item has this name, strategies receive a null
            // DataContextItem but are still invoked.
            internalContext.TryGetItem(name, out contextItem);
            // Here Existing holds the name, not the item, so a replacement by a strategy must be a
            // string or the cast below throws.
            var strategyContext =
                new DataContextStrategyContext
                    {
                        DataContext = internalContext,
                        DataContextItem = contextItem,
                        EventName = RemoveNameEvent,
                        Existing = name,
                        Policies = null,
                        RecoveryStack = null
                    };

            foreach (var strategy in strategyDictionary[RemoveNameEvent].MakeStrategyList(ApplyDirection.Forward))
                strategy.ExecutePreHandler(strategyContext);

            if (strategyContext.Existing == null)
                throw new InvalidOperationException(
                    String.Format("Обработка цепочки политик: [{2}] заблокировала удаление элемента: [{0}] в контекст данных: [{1}]", name, Name,
                    RemoveNameEvent));

            #endregion

            Boolean result = internalContext.Remove((String) strategyContext.Existing);

            #region Strategy Postprocessing

            foreach (var strategy in strategyDictionary[RemoveNameEvent].MakeStrategyList(ApplyDirection.Reverse))
                strategy.ExecutePostHandler(strategyContext);

            #endregion

            return result;
        }

        /// <summary>
        /// Определяет, содержит ли коллекция DataContext элемент с указанными значением <paramref name="name"/>.
        /// </summary>
        /// <param name="name">Имя проверяемого элемента.</param>
        /// <returns>true, если DataContext содержит элемент с указанным значением <paramref name="name"/>, в противном случае - false.</returns>
        public Boolean Contains(String name)
        {
            return internalContext.Contains(name);
        }

        /// <summary>
        /// Определяет, содержит ли коллекция DataContext элемент с указанными значением <paramref name="name"/>.
        /// </summary>
        /// <param name="name">Имя проверяемого элемента.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, проверка осуществляется только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>true, если DataContext содержит элемент с указанным значением <paramref name="name"/>, в противном случае - false.</returns>
        public Boolean Contains(String name, Boolean localOnly)
        {
            return internalContext.Contains(name, localOnly);
        }

        /// <summary>
        /// Определяет, содержит ли коллекция DataContext указанный элемент.
        /// </summary>
        /// <param name="item">Проверяемый элемент.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, проверка осуществляется только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns> true, если DataContext содержит указанный элемент, в противном случае - false.</returns>
        public Boolean Contains(IDataContextItem item, Boolean localOnly)
        {
            return internalContext.Contains(item, localOnly);
        }

        /// <summary>
        /// Возвращает элемент данных из контекста по его имени.
        /// </summary>
        /// <param name="name">Имя возвращаемого элемента данных.</param>
        /// <returns>Возвращает элемент данных из родительского контекста.</returns>
        public IDataContextItem GetItem(String name)
        {
            return internalContext.GetItem(name);
        }

        /// <summary>
        /// Возвращает элемент данных из контекста по его имени.
        /// </summary>
        /// <param name="name">Имя возвращаемого элемента данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта осуществляется только в текущем контексте, без учета родительских контекстов.</param>
        /// <returns>Возвращает элемент данных из родительского контекста.</returns>
        public IDataContextItem GetItem(String name, Boolean localOnly)
        {
            return internalContext.GetItem(name, localOnly);
        }

        /// <summary>
        /// Пытается получить доступ к элементу данных по его имени.
        /// </summary>
        /// <param name="name">Имя возвращаемого элемента данных.</param>
        /// <param name="item">Экземпляр возвращаемого объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если элемент данных найден. Иначе возвращает <c>false</c>.</returns>
        public Boolean TryGetItem(String name, out IDataContextItem item)
        {
            return internalContext.TryGetItem(name, out item);
        }

        /// <summary>
        /// Пытается получить доступ к элементу данных по его имени.
        /// </summary>
        /// <param name="name">Имя возвращаемого элемента данных.</param>
        /// <param name="localOnly">Если значение этого параметра <c>true</c>, поиск объекта осуществляется только в текущем контексте, без учета родительских контекстов.</param>
        /// <param name="item">Экземпляр возвращаемого объекта данных.</param>
        /// <returns>Возвращает <c>true</c>, если элемент данных найден. Иначе возвращает <c>false</c>.</returns>
        public Boolean TryGetItem(String name, Boolean localOnly, out IDataContextItem item)
        {
            return internalContext.TryGetItem(name, localOnly, out item);
        }

        #region IDisposable implementation

        /// <summary>
        /// Gets a value indicating whether the object is disposed.
        /// </summary>
        /// <returns>True if the object is disposed; otherwise, false.</returns>
        public Boolean IsDisposed
        {
            get { return internalContext.IsDisposed; }
        }

        #endregion
    }
}
