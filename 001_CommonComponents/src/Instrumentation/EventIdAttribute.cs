namespace CommonComponents.Instrumentation
{
    using System;


    /// <summary>
    /// Представляет атрибут, который позволяет определить идентификатор события
    /// и его текстовое описание.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class EventIdAttribute : Attribute
    {
        /// <summary>
        /// Описание идентификатора события.
        /// </summary>
        public readonly string Description;


        /// <summary>
        /// Инициализирует новый экземпляр класса EventIdAttribute.
        /// </summary>
        /// <param name="description">
        /// Текстовое описание идентификатора события.
        /// </param>
        public EventIdAttribute(string description)
        {
            // A null description becomes an empty string, so Description is never null once the
            // attribute is built.
            this.Description = description ?? string.Empty;
        }
    }
}
