/*
 * Exception type for caching failures, with the three usual constructors plus the protected
 * serialization constructor that, together with Serializable, lets an instance be rebuilt from
 * SerializationInfo.
 */
using System;
using System.Runtime.Serialization;

namespace CommonComponents.Caching
{
    [Serializable]
    public class CachingException : Exception
    {
        public CachingException()
        {
        }

        public CachingException(string message) :
            base(message)
        {
        }

        public CachingException(string message, Exception innerException) :
            base(message, innerException)
        {
        }

        protected CachingException(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
    }
}
