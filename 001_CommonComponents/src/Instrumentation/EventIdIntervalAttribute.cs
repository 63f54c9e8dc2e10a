namespace CommonComponents.Instrumentation
{
    using System;


    /// <summary>
    /// Атрибут, определяющий текстовое описание диапозона идентификаторов, к которому привязано перечисление.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class EventIdIntervalAttribute : Attribute
    {
        /// <summary>
        /// Описание диапозона идентификаторов, к которому привязано перечисление.
        /// </summary>
        public readonly string Description;


        /// <summary>
        /// Инициализирует новый экземпляр класса EventIdIntervalAttribute.
        /// </summary>
        /// <param name="description">
        /// Описание диапозона идентификаторов, к которому привязано перечисление.
        /// </param>
        public EventIdIntervalAttribute(string description)
        {
            // A null description is stored as an empty string, so readers of Description never
            // have to check for null.
            this.Description = description ?? string.Empty;
        }
    }
}
