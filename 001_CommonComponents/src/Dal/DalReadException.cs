using System;

using System.Runtime.Serialization;
using System.Security;

namespace CommonComponents.Dal
{
    /// <summary>
    /// Indicates about an errors that occurs when some data accepted to the Data Recording Tier. 
    /// </summary>
    [Serializable]
    public class DalReadException : DalException
    {
        /// <summary>
        /// The parameterless constructor passes no object name to the base class.
        /// </summary>
        public DalReadException()
        {
        }

        public DalReadException(ReadOnlyDalObjectName dalRObjectName)
            : base(dalRObjectName)
        {
        }

        public DalReadException(ReadOnlyDalObjectName dalRObjectName, Exception innerException) 
            : base(dalRObjectName, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; it must stay so that serialized instances of this exception
        /// can be restored.
        /// </summary>
        [SecuritySafeCritical]
        protected DalReadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
