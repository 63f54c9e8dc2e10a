using System;
using System.Collections.Generic;
namespace CommonComponents.Validation
{
    /// <summary>
    /// Validation result: list of validated <see cref="IValidationSubjectInfo"/> items.
    /// </summary> 
    public interface IValidationResult : IDisposable
    {
        /// <summary>
        /// Flag, indicating that validation result has no validation errors.
        /// </summary>
        Boolean IsValid
        {
            // True only when no error statement was registered; warnings and info messages do not
            // clear it.
            get;
        }

        /// <summary>
        /// Creates new validation scope automatically subject its execution time interval.
        /// </summary> 
        /// <param name="log">Validation statements processing logic.</param>
        /// <param name="scopeDescription">Description of the scope, for targe item serialization purposes.</param> 
        /// <param name="subject">Subject object for information serialization purposes.</param>
        /// <param name="subjectDescription">
        /// Description of the subject, for targe item serialization purposes.
        /// If null or empty string, <paramref name="subject"/>.ToString() value is used.
        /// </param> 
        /// <returns>Created result logging scope.</returns>
        IValidationScope Create(IValidationLog log, String scopeDescription, Object subject, String subjectDescription = null);

        /// <summary>
        /// Resolved subject info object instance for the provided subject weak-reference, if any.
        /// </summary>
        /// <param name="subject">Subject WeakReference to find <see cref="IValidationSubjectInfo"/> for.</param>
        /// <param name="subjectInfo">Found <see cref="IValidationSubjectInfo"/> instance.</param>
        /// <returns>
        /// True if found. False otherwise.
        /// </returns>
        Boolean TryGetSubjectInfo(Object subject, out IValidationSubjectInfo subjectInfo);

        /// <summary>
        /// Returns collection of all subjects registered in this validation result.
        /// </summary>
        ICollection<IValidationSubjectInfo> GetAllSubjects();

        /// <summary>
        /// Releases all subject.
        /// </summary>
        void ReleaseRetainedSubjects();

        /// <summary>
        /// Unlike ReleaseRetainedSubjects, this empties the subject registry, so TryGetSubjectInfo
        /// and GetAllSubjects find nothing afterwards.
        /// </summary>
        void ClearSubjects();

        /// <summary>
        /// Returns string message value representing total items counters in a pattern, like "10 error(s), 15 warning(s)".
        /// Format is <c>N error(s), N warning(s)</c>.
        /// </summary>
        /// <returns>
        /// Formatted messages counting string.
        /// </returns>
        String GetResultMessage();
    }
}
