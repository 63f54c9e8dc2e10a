namespace CommonComponents.Shared
{
	/// <summary>
	/// Исполнитель <see cref="IProviderFactory"/>, использующий делегат; the provider id is not
	/// passed to the delegate.
	/// </summary>
	public sealed class HandlerBaseProviderFactory : IProviderFactory
	{
		private readonly FactoryHandler factoryHandler;

		public HandlerBaseProviderFactory(FactoryHandler factoryHandler)
		{
			this.factoryHandler = factoryHandler;
		}

		object IProviderFactory.CreateInstance(string providerId)
		{
			return factoryHandler();
		}
	}

	/// <summary>
	/// Исполнитель <see cref="IProviderFactory"/>, использующий типизированный делегат.
	/// </summary>
	public sealed class HandlerBaseProviderFactory<TProvider> : IProviderFactory<TProvider>
	{
		private readonly FactoryHandler<TProvider> factoryHandler;

		public HandlerBaseProviderFactory(FactoryHandler<TProvider> factoryHandler)
		{
			this.factoryHandler = factoryHandler;
		}

		public TProvider CreateInstance(string providerId)
		{
			return factoryHandler();
		}

		object IProviderFactory.CreateInstance(string providerId)
		{
			return CreateInstance(providerId);
		}
	}

	/// <summary>
	/// Исполнитель <see cref="IProviderFactory"/>, использующий нетипизированный параметризованный
	/// делегат; the same data goes to the delegate on every call.
	/// </summary>
	public sealed class ParameterizedHandlerBaseProviderFactory : IProviderFactory
	{
		private readonly ParameterizedFactoryHandler factoryHandler;
		private readonly object data;

		public ParameterizedHandlerBaseProviderFactory(ParameterizedFactoryHandler factoryHandler, object data)
		{
			this.factoryHandler = factoryHandler;
			this.data = data;
		}

		object IProviderFactory.CreateInstance(string providerId)
		{
			return factoryHandler(data);
		}
	}
}
