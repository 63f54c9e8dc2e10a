using System;
using System.Runtime.Serialization;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Ошибка выполнения.
    /// </summary>
    [Serializable]
    public class DalException: Exception
    {
        private ReadOnlyDalObjectName _dalRObjectName;

        /// <summary>
        /// Создает экземпляр класса с настройками по умолчанию.
        /// </summary>
        public DalException()
        { }

        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        public DalException(ReadOnlyDalObjectName dalRObjectName)
        {
            // The name is kept only in this field; the serialization constructor does not restore
            // it.
            _dalRObjectName = dalRObjectName;
        }

        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта и сообщением об ошибке.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        /// <param name="message">Сообщение об ошибке.</param>
        public DalException(ReadOnlyDalObjectName dalRObjectName, string message)
            :base(message)
        {
            // The name is not included in Message; it is held separately.
            _dalRObjectName = dalRObjectName;
        }


        /// <summary>
        /// Создает экземпляр класса с указанным именем объекта и вложенным исключением.
        /// </summary>
        /// <param name="dalRObjectName">Имя доступного только для чтения объекта.</param>
        /// <param name="innerException">Вложенное исключение.</param>
        public DalException(ReadOnlyDalObjectName dalRObjectName, Exception innerException)
            : base(null, innerException)
        {
            // A null message makes Exception supply its default text, while the inner exception is
            // kept.
            _dalRObjectName = dalRObjectName;
        }

        /// <summary>
        /// Создает экземпляр класса на основании данных сериализации.
        /// </summary>
        /// <param name="info">
        /// Данные сериализации.
        /// </param>
        /// <param name="context">Контекст потока.</param>
        protected DalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
