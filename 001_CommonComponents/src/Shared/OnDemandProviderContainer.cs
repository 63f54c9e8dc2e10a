namespace CommonComponents.Shared
{
	/// <summary>
	/// Определяет логику расширения контейнера провайдером, создаваемым по запросу.
	/// </summary>
	/// <typeparam name="TRegisterAs">Тип провайдера.</typeparam>
	public sealed class OnDemandProviderContainer<TRegisterAs> : WeakRefProviderContainerBase<TRegisterAs>
	{
		private readonly IProviderFactory providerFactory;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="OnDemandProviderContainer&lt;TRegistedAs&gt;"/>
		/// </summary>
		/// <param name="providerId">Идентификатор провайдера.</param>
		/// <param name="providerFactory">Механизм создания провайдера.</param>
		public OnDemandProviderContainer(string providerId, IProviderFactory providerFactory)
			: base(providerId)
		{
			this.providerFactory = providerFactory;
		}

		/// <inheritdoc/>
		public override bool TryGetProvider(out TRegisterAs provider)
		{
			provider = default(TRegisterAs);
			// A container awaiting removal never hands out a provider, even one still held.
			if (this.WaitRemove)
			{
				return false;
			}

			// При необходимости создаётся новый экземпляр и устанавливается ссылка на него.
			if (!this.IsKeepProvider)
			{
				// The created object is cast to TRegisterAs, so a factory producing another type
				// throws InvalidCastException here.
				this.SaveProvider((TRegisterAs)this.providerFactory.CreateInstance(this.ProviderId));
			}

			provider = this.RestoreProvider();
			return true;
		}
	}
}
