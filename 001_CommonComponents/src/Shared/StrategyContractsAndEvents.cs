namespace CommonComponents.Shared
{
    /// <summary>
    /// Represents processing stage to call event handler for.
    /// </summary>
    public enum StrategyHandler
    {
        /// <summary>
        /// Pre handlers run before the processing stage and Post handlers after it; the explicit
        /// values keep stored or compared numbers stable.
        /// </summary>
        Pre = 0,
        Post = 1
    }

    /// <summary>
    /// Represents the method, that handles one of strategy events.
    /// </summary>
    public delegate void StrategyEventHandler(IStrategyContext context);
}
