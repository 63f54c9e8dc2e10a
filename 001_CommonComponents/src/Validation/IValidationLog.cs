namespace CommonComponents.Validation
{
    /// <summary>
    /// Represents a logging mechanics for objects validation.
    /// </summary>
    public interface IValidationLog
    {
        /// <summary>
        /// Called when a scope opens, before any message of that scope reaches AddMessage.
        /// </summary>
        void BeginValidation(IValidationScope scope);

        void AddMessage(IValidationScope scope, IValidationStatement item);

        /// <summary>
        /// Called when the scope closes, after its last message has been logged.
        /// </summary>
        void EndValidation(IValidationScope scope);
    }
}
