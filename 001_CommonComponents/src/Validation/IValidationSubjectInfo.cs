using System;

namespace CommonComponents.Validation
{
    /// <summary>
    /// Validation statemnt information of the subject instance.
    /// Contains subject description and aggregates validation statements for the objet instance.
    /// </summary>
    public interface IValidationSubjectInfo
    {
        /// <summary>
        /// Returns validation report reference.
        /// </summary>
        IValidationResult ValidationResult
        {
            // Points back to the result whose subject registry holds this info.
            get;
        }

        /// <summary>
        /// Subject object instance.
        /// </summary>
        Object SubjectWeakReference
        {
            // Typed as Object, so callers cast it, and the subject it refers to may already be
            // gone after ReleaseRetainedSubjects.
            get;
        }

        /// <summary>
        /// Flag, indicating that subject object is valid.
        /// </summary>
        Boolean IsValid
        {
            // False as soon as ErrorCounter is above zero; warnings alone keep the subject valid.
            get;
        }

        /// <summary>
        /// Total errors count registered with the subject object instance.
        /// </summary>
        Int32 ErrorCounter
        {
            get;
        }

        /// <summary>
        /// Total warnings count registered with the subject object instance.
        /// </summary>
        Int32 WarningCounter
        {
            get;
        }

        /// <summary>
        /// Subject object description.
        /// </summary>
        String Description
        {
            get;
        }

        /// <summary>
        /// Returns string message value representing total items counters in a pattern, like "10 error(s), 15 warning(s)".
        /// </summary>
        /// <returns>
        /// Formatted messages counting string.
        /// </returns>
        String SubjectValidationResultMessage
        {
            // Same pattern as the result message, such as "1 error(s), 0 warning(s)" for one
            // error.
            get;
        }
    }
}
