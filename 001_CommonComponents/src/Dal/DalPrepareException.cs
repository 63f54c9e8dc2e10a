using System;
using System.Runtime.Serialization;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Ошибка подготовки к выполнению.
    /// </summary>
    [Serializable]
    public class DalPrepareException: DalException
    {
        /// <summary>
        /// Создает экземляр класса с настройками по умолчанию.
        /// </summary>
        public DalPrepareException()
        {
        }

        /// <summary>
        /// Создает экземляр класса с указанным именем объекта.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        public DalPrepareException(ReadOnlyDalObjectName dalRObjectName)
            : base(dalRObjectName)
        {
        }

        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта и сообщением об ошибке.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        /// <param name="message">Сообщение об ошибке.</param>
        public DalPrepareException(ReadOnlyDalObjectName dalRObjectName, string message)
            : base(dalRObjectName, message)
        {
        }

        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта и вложенным исключением.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        /// <param name="innerException">Вложенное исключение.</param>
        public DalPrepareException(ReadOnlyDalObjectName dalRObjectName, Exception innerException)
            : base(dalRObjectName, innerException)
        {
        }

        /// <summary>
        /// Создает экземпляр класса на основании данных сериализации.
        /// </summary>
        /// <param name="info">
        /// Данные сериализации.
        /// </param>
        /// <param name="context">Контекст потока.</param>
        [System.Security.SecuritySafeCritical]
        protected DalPrepareException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
