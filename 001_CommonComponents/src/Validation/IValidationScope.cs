using System;
using System.Collections.Generic;

namespace CommonComponents.Validation
{
    /// <summary>
    /// Represents a scope of object validation rules execution.
    /// </summary>
    public interface IValidationScope: IDisposable
    {
        /// <summary>
        /// Subject object's info instance.
        /// </summary>
        IValidationSubjectInfo SubjectInfo
        {
            // Shared with every statement added to this scope that does not pass its own subject
            // info.
            get;
        }

        /// <summary>
        /// Parent's scope object. If null, this scope object is scope root node.
        /// </summary>
        IValidationScope Parent
        {
            // Null marks the root scope, and IsRoot is expected to agree with this.
            get;
        }

        /// <summary>
        /// Scope description.
        /// </summary>
        String Description
        {
            get;
        } 

        /// <summary>
        /// Flag, indicating that a scope is a root scope (which has no parent scope).
        /// </summary>
        Boolean IsRoot
        {
            // True exactly when Parent is null.
            get;
        }

        /// <summary>
        /// Feturns total errors count.
        /// </summary>
        /// <returns>Total errors count.</returns>
        Int32 GetTotalErrors();

        /// <summary>
        /// Feturns total warnings count.
        /// </summary>
        /// <returns>Total warnings count.</returns>
        Int32 GetTotalWarnings();

        /// <summary>
        /// Total scopes execution errors.
        /// </summary>
        Int32 ErrorCounter
        {
            // Counts only errors added directly to this scope, whereas GetTotalErrors also sums
            // the child scopes; for example 2 here plus 3 in children gives a total of 5.
            get;
        }

        /// <summary>
        /// Total scopes execution warnings.
        /// </summary>
        Int32 WarningCounter
        {
            // Counts only warnings added directly to this scope; GetTotalWarnings adds the counts
            // of the child scopes.
            get;
        }

        /// <summary>
        /// Flag, indicating that scope has no errors.
        /// </summary>
        Boolean IsValid
        {
            // Errors make the scope invalid; warnings and info messages do not.
            get;
        }

        /// <summary>
        /// Flag, indicating that scope has child scopes.
        /// </summary>
        Boolean HasChilds
        {
            // Lets callers skip walking Childs when the tree under this scope is empty.
            get;
        }

        /// <summary>
        /// Child valiadtion scopes.
        /// </summary>
        ICollection<IValidationScope> Childs
        {
            // Filled by the CreateChild overloads, which register each new scope here.
            get;
        }

        /// <summary>
        /// Validation result the scope belongs to.
        /// </summary>
        IValidationResult Result
        {
            // Every scope in one tree belongs to the same result, so child scopes register their
            // subjects there.
            get;
        }

        /// <summary>
        /// Creates and registers child validation scope.
        /// </summary>
        /// <param name="scopeDescription">Scope description.</param>
        /// <returns>Created valiadtion scope instance.</returns>
        IValidationScope CreateChild(String scopeDescription);

        /// <summary>
        /// Creates and registers child validation scope.
        /// </summary>
        /// <param name="scopeDescription">Scope description.</param>
        /// <param name="subject">Additional scope identification for logging.</param>
        /// <returns>Created valiadtion scope instance.</returns>
        IValidationScope CreateChild(String scopeDescription, Object subject);

        /// <summary>
        /// Creates and registers child validation scope.
        /// </summary>
        /// <param name="scopeDescription">Scope description.</param>
        /// <param name="subject">Additional scope identification for logging.</param>
        /// <param name="subjectDescription">
        /// Description of the subject, for targe item serialization purposes.
        /// If null or empty string, <paramref name="subject"/>.ToString() value is used.
        /// </param> 
        /// <returns>Created valiadtion scope instance.</returns>
        IValidationScope CreateChild(String scopeDescription, Object subject, String subjectDescription);

        #region Register error validation items 

        /// <summary>
        /// Each error overload increases ErrorCounter by one and clears IsValid for this scope and
        /// its subject.
        /// </summary>
        void AddErrorMessage(String message);

        void AddErrorMessage(String format, Object arg0);

        /// <summary>
        /// Format overloads follow String.Format rules, so a placeholder without a matching
        /// argument throws a FormatException.
        /// </summary>
        void AddErrorMessage(String format, params Object[] args);

        void AddErrorMessage(Exception ex, String message);

        void AddErrorMessage(Exception ex, String format, Object arg0);

        void AddErrorMessage(Exception ex, String format, params Object[] args);

        /// <summary>
        /// Passing a subject info here ties the message to that subject instead of the scope's own
        /// subject, and that subject's counters change.
        /// </summary>
        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, String message);

        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, String format, Object arg0);

        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, String format, params Object[] args);

        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String message);

        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, Object arg0);

        void AddErrorMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, params Object[] args);

        #endregion

        #region Register warning validation items

        /// <summary>
        /// Each warning overload increases WarningCounter by one and leaves IsValid unchanged.
        /// </summary>
        void AddWarningMessage(String message);

        void AddWarningMessage(String format, Object arg0);

        void AddWarningMessage(String format, params Object[] args);

        void AddWarningMessage(Exception ex, String message);

        void AddWarningMessage(Exception ex, String format, Object arg0);

        void AddWarningMessage(Exception ex, String format, params Object[] args);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, String message);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, String format, Object arg0);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, String format, params Object[] args);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String message);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, Object arg0);

        void AddWarningMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, params Object[] args);

        #endregion

        #region Register information validateion items

        /// <summary>
        /// Info messages reach the log but change neither the error nor the warning counters.
        /// </summary>
        void AddInfoMessage(String message);

        void AddInfoMessage(String format, Object arg0);

        void AddInfoMessage(String format, params Object[] args);

        void AddInfoMessage(Exception ex, String message);

        void AddInfoMessage(Exception ex, String format, Object arg0);

        void AddInfoMessage(Exception ex, String format, params Object[] args);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, String message);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, String format, Object arg0);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, String format, params Object[] args);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String message);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, Object arg0);

        void AddInfoMessage(IValidationSubjectInfo messageSubjectInfo, Exception ex, String format, params Object[] args);

        #endregion
    }
}
