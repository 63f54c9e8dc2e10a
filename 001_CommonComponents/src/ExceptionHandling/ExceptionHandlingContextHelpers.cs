using CommonComponents.Shared;

namespace CommonComponents.ExceptionHandling
{
    /// <summary>
    /// Вспомогательный класс, содержащий методы-расширения для <see cref="IStrategyContext"/>,
    /// представляющие <see cref="IExceptionHandlingContext"/>.
    /// </summary>
    public static class ExceptionHandlingContextHelpers
    {
        /// <summary>
        /// Отдает <see cref="IExceptionHandlingContext"/> из внутреннего контекста.
        /// </summary>
        /// <param name="context">
        /// Экземпляр <see cref="IStrategyContext"/>.
        /// </param>
        public static IExceptionHandlingContext GetExceptionHandlingContext(
            this IStrategyContext context)
        {
            // The cast assumes Existing holds an IExceptionHandlingContext; another type throws
            // InvalidCastException and null returns null.
            return (IExceptionHandlingContext)context.Existing;
        }
    }
}
