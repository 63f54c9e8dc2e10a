using System;
using System.Runtime.Serialization;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Thrown if service locator cannot resolve object.
    /// </summary>
    /// <serial>D92D5450-6151-4985-A97A-7467772C348C</serial>
    [Serializable]
    public class CannotResolveServiceException : Exception
    {
        /// <summary>
        /// Create instance.
        /// </summary>
        public CannotResolveServiceException()
        {
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        public CannotResolveServiceException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        protected CannotResolveServiceException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Create instance.
        /// </summary>
        public CannotResolveServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
