/*
 * Holds a fault message that must be non-empty; a null or empty message throws
 * ArgumentNullException.
 */
using System;
using System.Globalization;

namespace CommonComponents.Communication
{
    [Serializable]
    public sealed class ArgumentNullFault
    {
        public string Message { get; private set; }

        /// <summary>
        /// The message is formatted with the current culture before the check, so a format yielding
        /// an empty string is also rejected.
        /// </summary>
        public ArgumentNullFault(string format, params object[] args) : this(String.Format(CultureInfo.CurrentCulture, format, args))
        { }
        public ArgumentNullFault(string message)
        {
            if (String.IsNullOrEmpty(message))
                throw new ArgumentNullException("message");
            Message = message;
        }
    }
}
