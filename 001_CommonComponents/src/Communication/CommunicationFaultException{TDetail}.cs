using System;
using System.Security;
using System.Runtime.Serialization;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Представляет ошибку связи содержащее детальную информацию, произошедшую при вызове операции.
    /// </summary>
    [Serializable]
    public class CommunicationFaultException<TDetail> : CommunicationFaultException
    {
        #region Методы

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException`1"/> .
        /// </summary>
        public CommunicationFaultException(TDetail detail) :
            this(detail, string.Empty)
        {
        }

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException`1"/> с указанным сообщением об ошибке.
        /// </summary>
        /// <param name="message">Сообщение об ошибке, в котором объясняется причина исключения.</param>
        public CommunicationFaultException(TDetail detail, String message) :
            this(detail, message, null)
        {
        }

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException`1"/> с указанным сообщением об ошибке и ссылкой на внутреннее исключение, вызвавшее данное исключение.
        /// </summary>
        /// <param name="message">Сообщение об ошибке, в котором объясняется причина исключения.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public CommunicationFaultException(TDetail detail, String message, Exception innerException) :
            base(message, innerException)
        {
            // All public constructors end here. The base constructor assigns a new Id. With only a
            // detail supplied, the message is string.Empty and there is no inner exception.
            Detail = detail;
        }

        [SecuritySafeCritical]
        protected CommunicationFaultException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // Uses the key "Detail", which must differ from the base class's "Id". Restored here,
            // because the property has only a private setter.
            Detail = (TDetail)info.GetValue("Detail", typeof(TDetail));
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (object.ReferenceEquals(info, null))
                throw new ArgumentNullException("info");

            base.GetObjectData(info, context);

            // TDetail must be serializable by the formatter in use, or serializing the exception
            // fails.
            info.AddValue("Detail", Detail, typeof(TDetail));
        }

        #endregion Методы

        #region Свойства (1 открытое)

        /// <summary>
        /// Set only by the constructors.
        /// </summary>
        public TDetail Detail { get; private set; }

        #endregion Свойства
    }
}
