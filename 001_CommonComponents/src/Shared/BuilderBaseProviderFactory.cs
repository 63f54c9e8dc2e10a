using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Представляет обертку над <see cref="IBuilderService"/> необходимую для отложенного создания экземпляра провайдера. (см. <see cref="OnDemandProviderContainer{TRegisterAs}"/>)
	/// </summary>
	public sealed class BuilderBaseProviderFactory : IProviderFactory
	{
		private readonly Type providerInstanceType;

		private readonly IBuilderService builderService;

		/// <summary>
		///  Инициализирует новый экземпляр класса <see cref="BuilderBaseProviderFactory"/>
		/// </summary>
		/// <param name="providerType">Тип провайдера.</param>
		/// <param name="builderService">Сервис построения экземпляров.</param>
		public BuilderBaseProviderFactory(Type providerType, IBuilderService builderService)
		{
			// Neither argument is checked here; a null surfaces only when CreateInstance is
			// called.
			this.providerInstanceType = providerType;
			this.builderService = builderService;
		}

		object IProviderFactory.CreateInstance(string providerId)
		{
			// Resolution is deferred until a provider is requested, and the provider id is passed
			// through.
			return this.builderService.Resolve(this.providerInstanceType, providerId);
		}
	}
}
