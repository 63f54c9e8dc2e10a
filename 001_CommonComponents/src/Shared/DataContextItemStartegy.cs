namespace CommonComponents.Shared
{
    using System;


    /// <summary>
    /// Стратегия работы со значением элемента контекста.
    /// </summary>
    public class DataContextItemStartegy : IStrategy
    {
        #region .ctor

        /// <summary>
        /// Инициализирует новый экземпляр класса DataContextItemStartegy.
        /// </summary>
        /// <param name="name">Имя стратегии.</param>
        /// <param name="preHandler">Стратегия, обеспечивающая вызовы перед установкой значения элемента контекста.</param>
        /// <param name="postHandler">Стратегия, обеспечивающая вызовы после установки значения элемента контекста.</param>
        /// <exception cref="ArgumentException">В случаях, если имя равно Null или пустое.</exception>
        public DataContextItemStartegy(
            string name, 
            Action<DataContextStrategyContext> preHandler, 
            Action<DataContextStrategyContext> postHandler)
        {
            // Unlike the context item constructors, an empty or null name here throws
            // ArgumentException, not ArgumentNullException.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty.", "name");
            }

            this.Name = name;
            // Either handler may be null; the Execute methods then skip that step.
            this.PreHandler = preHandler;
            this.PostHandler = postHandler;
        }
        #endregion        

        #region Public methods
        
        /// <summary>
        /// Получает имя стратегии.
        /// </summary>
        public string Name
        {
            get;
            private set;            
        }

        /// <summary>
        /// Получает делегат, определяющий стратегию работы со значением элемента
        /// контекста до его установки.
        /// </summary>
        public Action<DataContextStrategyContext> PreHandler
        {
            get;
            private set;            
        }

        /// <summary>
        /// Получает делегат, определяющий стратегию работы со значением элемента
        /// контекста после его установки.
        /// </summary>
        public Action<DataContextStrategyContext> PostHandler
        {
            get;
            private set;
        }
        #endregion        

        #region IStrategy Members

        /// <summary>
        /// Получает имя типа стратегии.
        /// </summary>
        public string InstanceType
        {
            get
            {
                // GetType reports the runtime type, so a subclass reports its own full name.
                return this.GetType().FullName;
            }
        }

        /// <summary>
        /// Выполняет действия, определенные в делегате PreHandler.
        /// </summary>
        /// <param name="context">Контекст выполнения стратегии.</param>
        public virtual void ExecutePreHandler(IStrategyContext context)
        {
            if (this.PreHandler != null)
            {
                // The context is cast to DataContextStrategyContext; passing any other
                // IStrategyContext throws InvalidCastException.
                this.PreHandler((DataContextStrategyContext)context);
            }
        }

        /// <summary>
        /// Выполняет действия, определенные в делегате PostHandler.
        /// </summary>
        /// <param name="context">Контекст выполнения стратегии.</param>
        public virtual void ExecutePostHandler(IStrategyContext context)
        {
            if (this.PostHandler != null)
            {
                this.PostHandler((DataContextStrategyContext)context);
            }
        }
        #endregion
    }
}
