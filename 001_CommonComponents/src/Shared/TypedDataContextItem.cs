namespace CommonComponents.Shared
{
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;


    /// <summary>
    /// Представляет собой объект, позволяющий обеспечить доступ к элементу со строгой
    /// типизацией. Обычно, является частью более сложного объекта.
    /// </summary>
    /// <typeparam name="TItem">Тип элемента данных.</typeparam>
    [Serializable]
    [DebuggerDisplay("ContextItem<{ItemType}>: '{Name}' ={ItemValue}")]
    public class TypedDataContextItem<TItem> : ITypedDataContextItem<TItem>
    {
        /// <summary>
        /// Делегат, определяющий стратегию установки значений элемента.
        /// </summary>
        private Action<TItem> setStrategy;

        /// <summary>
        /// Контейнер, получение которого, делегируется из свойства TypedReadOnly.
        /// </summary>
        private ITypedDataContextItem<TItem> container;


        /// <summary>
        /// Инициализирует новый экземпляр класса TypedDataContextItem.
        /// </summary>
        /// <param name="name">Имя элемента. Не должно быть пустым или равным Null.</param>
        public TypedDataContextItem(string name) : this(name, default(TItem), false)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса TypedDataContextItem.
        /// </summary>
        /// <param name="name">Имя элемента. Не должно быть пустым или равным Null.</param>
        /// <param name="value">Значение элемента.</param>
        public TypedDataContextItem(string name, TItem value) : this(name, value, false)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса TypedDataContextItem.
        /// </summary>
        /// <param name="name">Имя элемента. Не должно быть пустым или равным Null.</param>
        /// <param name="value">Значение элемента.</param>
        /// <param name="isReadonly">
        /// Значение True, определяет что данный элемент является read-only, 
        /// в противном случае - значение False.
        /// </param>
        public TypedDataContextItem(string name, TItem value, bool isReadonly)
        {
            if (string.IsNullOrEmpty(name))
            {
                // An empty name also throws ArgumentNullException here, not ArgumentException.
                throw new ArgumentNullException("name");
            }

            this.container = new RealDataContextContainer<TItem>()
            {
                Name = name,
                ContextItemValue = value
            };

            this.setStrategy = isReadonly ? 
                new Action<TItem>(this.GuardReadOnlyStrategy) : 
                new Action<TItem>(this.ValidationStrategy);
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса TypedDataContextItem.
        /// </summary>
        /// <param name="name">Имя элемента. Не должно быть пустым или равным Null.</param>
        /// <param name="value">Значение элемента.</param>
        /// <param name="customValidationStrategy">Делегат, определяющий пользовательские 
        /// проверки при установке значений элемента.</param>
        public TypedDataContextItem(string name, TItem value, Action<TItem> customValidationStrategy)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            this.container = new RealDataContextContainer<TItem>()
            {
                Name = name,
                ContextItemValue = value
            };

            // Delegate combining runs the virtual ValidationStrategy first and the custom check
            // second. A null custom check leaves only ValidationStrategy.
            this.setStrategy = this.ValidationStrategy + customValidationStrategy;
        }


        /// <summary>
        /// Стратегия установки значения для read-only элемента:
        /// любая попытка изменить значение приводит к исключению.
        /// </summary>
        /// <exception cref="ReadOnlyException">
        /// Выбрасывается при каждой попытке изменения значения контекста.
        /// </exception>
        protected virtual void GuardReadOnlyStrategy(TItem value)
        {
            throw new ReadOnlyException(CommonComponents.Properties.Resources.DC_ReadonlyDataContextItem, this.container.Name);
        }

        /// <summary>
        /// Метод, прозрачной валидации значения контекста при его обновлении.
        /// Позволяет добавить проверку на null или др.условия в классах, 
        /// наследниках типа TypedDataContextItem.
        /// </summary>
        protected virtual void ValidationStrategy(TItem value)
        {
        }

        /// <summary>
        /// Получает или задает значение элемента.
        /// </summary>
        [DataMember]
        public virtual TItem ContextItemValue
        {
            get
            {
                return this.container.ContextItemValue;
            }
            set
            {
                // The strategy runs before the value is stored, so a throwing strategy, such as
                // the read-only guard, leaves the old value in place.
                this.setStrategy.Invoke(value);
                this.container.ContextItemValue = value;
            }
        }

        /// <summary>
        /// Создает read-only копию данного экземпляра.
        /// </summary>
        /// <returns>Копия данного экземпляра, требуется для того, чтоб не потерять 
        /// все возможные (для наследников) переопределения свойства ContextItemValue – 
        /// а чтоб обернулись любые переопределения этого экземпляра.</returns>
        [IgnoreDataMember]
        public virtual ITypedDataContextItem<TItem> TypedReadOnly
        {
            get
            {
                // MemberwiseClone keeps the derived type and any overrides. The clone's container
                // is pointed at this item, so it reads this item's current value.
                var clone = (TypedDataContextItem<TItem>)this.Clone();
                clone.container = this;
                // The clone gets the read-only guard, so writing to it throws while the source
                // item stays writable.
                clone.setStrategy = clone.GuardReadOnlyStrategy;
                return clone;
            }
        }

        /// <summary>
        /// Получает имя элемента.
        /// </summary>
        [IgnoreDataMember]
        public string Name
        {
            get
            {
                return this.container.Name;
            }
        }

        /// <summary>
        /// Получает тип элемента.
        /// </summary>
        [IgnoreDataMember]
        public Type ItemType
        {
            get
            {
                return this.container.ItemType;
            }
        }

        /// <summary>
        /// Получает или задает object значение типизированного элемента контекста.
        /// </summary>
        [DataMember]
        public object ItemValue
        {
            get
            {
                return this.ContextItemValue;
            }
            set
            {
                // The cast throws InvalidCastException for a value of another type, and throws
                // NullReferenceException for null when TItem is a value type.
                this.ContextItemValue = (TItem)value;
            }
        }

        /// <summary>
        /// Получает признак является ли данный контекстный элемент read-only.
        /// </summary>
        [IgnoreDataMember]
        public bool IsReadOnly 
        {
            get
            {
                // Delegates are equal when they have the same target and method, so only the guard
                // bound to this instance counts. A read-only copy also reports read-only when its
                // container is read-only.
                return (this.setStrategy == new Action<TItem>(this.GuardReadOnlyStrategy)) || 
                       this.container.IsReadOnly;
            }
        }

        /// <summary>
        /// Создает read-only копию данного экземпляра.
        /// </summary>
        [IgnoreDataMember]
        public IDataContextItem ReadOnly
        {
            get
            {
                return this.TypedReadOnly;
            }
        }

        /// <summary>
        /// Создает копию данного экземпляра.
        /// </summary>
        /// <returns>Копия данного экземпляра.</returns>
        public virtual object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
