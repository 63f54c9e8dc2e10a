using CommonComponents.Instrumentation;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Стратегический контекст на основе <see cref="IDataContext"/>.
    /// </summary>
    public sealed class DataContextStrategyContext :
        IStrategyContext,
        IStrategyContextManager
    {
        #region IStrategyContext Members

        /// <summary>
        /// Возвращает ложный профилирующий экземпляр
        /// </summary>
        public IProfilingEntry ProfilingEntry
        {
            // Profiling always returns the shared null entry, so nothing is recorded in this
            // context.
            get { return NullProfilingEntry.NullEntry; }
        }

        private string _eventName;

        /// <summary>
        /// Возвращает/задает имя обрабатываемого события.
        /// </summary>
        public string EventName
        {
            get { return _eventName; }
            // These setters are internal, so only code in this assembly sets the context's
            // policies, stack and data.
            internal set { _eventName = value; }
        }

        /// <summary>
        /// Отдает контекст сервисов.
        /// </summary>
        public IReadOnlyServiceCollection ServiceCollection
        {
            get { return NullReadOnlyServiceCollection.ServiceCollection; }
        }

        private IPolicyContainer _policies;

        /// <summary>
        /// Отдает политические спецификации.
        /// </summary>
        public IPolicyContainer Policies
        {
            get { return _policies; }
            internal set { _policies = value; }
        }

        private IRecoveryStack _recoveryStack;

        /// <summary>
        /// Отдает стэк возвратных операций.
        /// </summary>
        public IRecoveryStack RecoveryStack
        {
            get { return _recoveryStack; }
            internal set { _recoveryStack = value; }
        }

        private object _existing;

        /// <summary>
        /// Возвращает/задает текущий объект.
        /// </summary>
        public object Existing
        {
            get { return _existing; }
            // Existing is read by GetExceptionHandlingContext, which casts it to
            // IExceptionHandlingContext.
            set { _existing = value; }
        }

        private bool _complete;

        /// <summary>
        /// Возвращает/задает признак, указывающий на то, следует ли прекратить выполнение
        /// стратегий.
        /// </summary>
        public bool Complete
        {
            // Setting Complete to true signals that no further strategies should run.
            get { return _complete; }
            set { _complete = value; }
        }

        private bool _immutabletExisting;

        /// <summary>
        /// Возвращает/задает признак, указывающий на то, является ли результат
        /// неизменным.
        /// </summary>
        public bool ImmutabletExisting
        {
            get { return _immutabletExisting; }
            set { _immutabletExisting = value; }
        }

        private IStrategy _currentStrategy;
        /// <summary>
        /// Возвращает/задает текущую стратегию.
        /// </summary>
        public IStrategy CurrentStrategy
        {
            get { return _currentStrategy; }
            set { _currentStrategy = value; }
        }

        private StrategyHandler _currentHandler;
        /// <summary>
        /// Возвращает/задает текущий обработчик стратегии.
        /// </summary>
        public StrategyHandler CurrentHandler
        {
            get { return _currentHandler; }
            set { _currentHandler = value; }
        }

        private bool _isVertexStrategy;
        /// <summary>
        /// Возвращает признак, указывающий на то, является ли текущая стратегия головной.
        /// </summary>
        public bool IsVertexStrategy
        {
            get { return _isVertexStrategy; }
            set { _isVertexStrategy = value; }
        }

        /// <summary>
        /// Отдает контекст обращения к методам выполнения конвейера стратегий.
        /// </summary>
        public IStrategyContext GetRuntimeProxy()
        {
            // The runtime proxy is this instance itself, so changes made through it show here
            // directly.
            return this;
        }

        /// <summary>
        /// Помечает конец обработки стратегической цепочки.
        /// </summary>
        public void Finished()
        {}
        #endregion

        #region IStrategyContextManager Members

        private IDataContext _dataContext;

        /// <summary>
        /// Возвращает/задает контекст данных.
        /// </summary>
        public IDataContext DataContext
        {
            get { return _dataContext; }
            internal set { _dataContext = value; }
        }

        private IDataContextItem _dataContextItem;

        /// <summary>
        /// Возвращает/задает объект, работающий с данными в контексте данных.
        /// </summary>
        public IDataContextItem DataContextItem
        {
            get { return _dataContextItem; }
            internal set { _dataContextItem = value; }
        }

        #endregion
    }
}
