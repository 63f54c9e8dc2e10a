
namespace CommonComponents.Shared
{
    /// <summary>
    ///     Исполнитель <see cref="IProviderFactory"/>, использующий параметризованный делегат.
    /// </summary>
    /// <typeparam name="TProvider">
    ///     Тип провайдера.
    /// </typeparam>
    /// <typeparam name="TData">
    ///     Тип параметра.
    /// </typeparam>
    public sealed class ParameterizedHandlerBaseProviderFactory<TProvider, TData> : IProviderFactory
    {
        private readonly ParameterizedFactoryHandler<TProvider, TData> factoryHandler;
        private readonly TData data;

        /// <summary>
        /// Инициализирует экземпляр класса ParameterizedHandlerBaseProviderFactory`2.
        /// </summary>
        /// <param name="factoryHandler">
        /// Параметрезированный делегат исполнителя.
        /// </param>
        /// <param name="data">
        /// Параметр, передаваемый делегату исполнителня.
        /// </param>
        public ParameterizedHandlerBaseProviderFactory(ParameterizedFactoryHandler<TProvider, TData> factoryHandler, TData data)
        {
            // Neither argument is checked for null. A null handler fails only when an instance is
            // created.
            this.factoryHandler = factoryHandler;
            this.data = data;
        }

    #region Реализация IProviderFactory
        /// <summary>
        /// Создает экземпляр провайдера.
        /// </summary>
        /// <param name="key">
        /// Ключ провайдера, который необходимо создать.
        /// </param>
        /// <returns>
        /// Этот механизм создает экземпляр провайдера, который идентифицировали заданным ключем.
        /// </returns>
        object IProviderFactory.CreateInstance(string key)
        {
            // The key is ignored. The same data goes to the handler on every call.
            return factoryHandler(data);
        }

    #endregion
    }
}
