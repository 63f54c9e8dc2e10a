using System;
using System.Security;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Представляет ошибку связи, произошедшую при вызове операции.
    /// </summary>
    [Serializable]
    public class CommunicationFaultException : CommunicationException
    {
        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException"/> .
        /// </summary>
        public CommunicationFaultException() :
            base()
        {
            // Every new fault gets a fresh Id, so two faults with the same message can still be
            // told apart.
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException"/> с указанным сообщением об ошибке.
        /// </summary>
        /// <param name="message">Сообщение об ошибке, в котором объясняется причина исключения.</param>
        public CommunicationFaultException(String message) :
            base(message)
        {
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Выполняет инициализацию нового экземпляра класса <see cref="T:CommonComponents.Communication.CommunicationFaultException"/> с указанным сообщением об ошибке и ссылкой на внутреннее исключение, вызвавшее данное исключение.
        /// </summary>
        /// <param name="message">Сообщение об ошибке, в котором объясняется причина исключения.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public CommunicationFaultException(String message, Exception innerException) :
            base(message, innerException)
        {
            Id = Guid.NewGuid();
        }

        /// <summary>
        /// Deserialization path: the Id is read back rather than regenerated, so it stays the same
        /// across the boundary.
        /// </summary>
        [SecuritySafeCritical]
        protected CommunicationFaultException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // The key "Id" must match the one written in GetObjectData; if the entry is missing,
            // GetValue throws SerializationException.
            Id = (Guid)info.GetValue("Id", typeof(Guid));
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // A null info is rejected before it reaches base.GetObjectData.
            if (object.ReferenceEquals(info, null))
                throw new ArgumentNullException("info");

            base.GetObjectData(info, context);

            // The key and type must match what the deserializing constructor reads.
            info.AddValue("Id", Id, typeof(Guid));
        }

        public Guid Id { get; set; }
    }
}
