using System;
using System.Runtime.Serialization;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Системная ошибка выполнения.
    /// </summary>
    [Serializable]
    public class DalExecuteSystemException: DalException
    {
        /// <summary>
        /// Создает экземляр класса с настройками по умолчанию.
        /// </summary>
        public DalExecuteSystemException()
        {
        }

        /// <summary>
        /// Создает экземляр класса с указанным именем объекта.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        public DalExecuteSystemException(ReadOnlyDalObjectName dalRObjectName)
            : base(dalRObjectName)
        {
        }

        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта и вложенным исключением.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        /// <param name="innerException">Вложенное исключение.</param>
        public DalExecuteSystemException(ReadOnlyDalObjectName dalRObjectName, Exception innerException)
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
        protected DalExecuteSystemException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
