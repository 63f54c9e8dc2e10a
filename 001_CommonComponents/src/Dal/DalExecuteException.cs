/*
 * Exception for failures while running a DAL operation, derived from DalException; the
 * constructors pass the DAL object name and inner exception to the base, and the protected one
 * rebuilds an instance during deserialization.
 */
using System;
using System.Security;
using System.Runtime.Serialization;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Представляет ошибку, произошедшую во время выполнения операции, выбрасываемой dal-объектами.
    /// </summary>
    [Serializable]
    public class DalExecuteException : DalException
    {
        /// <summary>
        /// This form passes no object name to the base.
        /// </summary>
        public DalExecuteException()
        {
        }

        public DalExecuteException(ReadOnlyDalObjectName dalRObjectName) :
            base(dalRObjectName)
        {
        }

        public DalExecuteException(ReadOnlyDalObjectName dalRObjectName, Exception innerException) :
            base(dalRObjectName, innerException)
        {
        }

        [SecuritySafeCritical]
        protected DalExecuteException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
    }
}
