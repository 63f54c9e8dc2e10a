using System;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Аттрибут-маркер пост-обработчика.
    /// Данный тип обработчика исполняется после выполнения обработчиков вызываемого события внимательского класса.
    /// Параметры исполнения для пост-обработчиков, объявленных в одном классе:
    /// Direction - ApplyDirection.Reversed
    /// InterruptCondition - InterruptCondition.OnCriticalOrHastStepException
    /// Method - ChainInvocationMethod.PartialSync
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class PostHandlerAttribute : StrategyHandlerBaseAttribute
    {
        /// <summary>
        /// Initializes a new instance of the PostHandlerAttribute class.
        /// </summary>
        public PostHandlerAttribute()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the PostHandlerAttribute class.
        /// </summary>
        /// <param name="eventName">
        /// </param>
        public PostHandlerAttribute(string eventName)
            : base(eventName)
        {
        }
    }
}
