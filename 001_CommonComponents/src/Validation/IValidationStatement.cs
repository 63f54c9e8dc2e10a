using System;
using System.Diagnostics;
namespace CommonComponents.Validation
{
    /// <summary>
    /// Represents a validation statement.
    /// </summary>
    public interface IValidationStatement
    {
        /// <summary>
        /// Item catched exception object instance.
        /// </summary>
        Exception Exception
        {
            // Null when the statement was added through an overload without an exception.
            get;
        }

        /// <summary>
        /// Catched by message subject info. Subject object has been checked.
        /// </summary>
        IValidationSubjectInfo ValidationSubject
        {
            get;
        }

        /// <summary>
        /// Validation item message.
        /// </summary>
        String ValidationMessage
        {
            get;
        }

        /// <summary>
        /// Type of event log entry.
        /// </summary>
        EventLogEntryType EntryType
        {
            // Tells errors, warnings and info messages apart, using the System.Diagnostics event
            // log levels.
            get;
        }

        /// <summary>
        /// Scope of the item.
        /// </summary>
        IValidationScope ValidationScope
        {
            get;
        }
    }
}
