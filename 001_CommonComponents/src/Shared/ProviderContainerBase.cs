using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Base of the provider containers: identifiers and the untyped view over TryGetProvider.
	/// </summary>
	/// <typeparam name="TRegisterAsType">Тип регистрации провайдера в контейнере.</typeparam>
	public abstract class ProviderContainerBase<TRegisterAsType> : IProviderContainer<TRegisterAsType>
	{
		protected ProviderContainerBase(string providerId)
		{
			ProviderId = providerId;
			ContainerId = Guid.NewGuid();
			Enabled = true;
		}

		public Guid ContainerId { get; private set; }

		public string ProviderId { get; private set; }

		public Type RegisterAsType
		{
			get { return typeof(TRegisterAsType); }
		}

		public Type ProviderType
		{
			get
			{
				var provider = Provider;
				return ReferenceEquals(provider, null) ? RegisterAsType : provider.GetType();
			}
		}

		public bool Enabled { get; set; }

		public abstract bool WaitRemove { get; }

		public abstract bool TryGetProvider(out TRegisterAsType provider);

		/// <summary>
		/// The provider, or the default value when the container cannot give one.
		/// </summary>
		public TRegisterAsType Provider
		{
			get
			{
				TRegisterAsType provider;
				return TryGetProvider(out provider) ? provider : default(TRegisterAsType);
			}
		}

		bool IProviderContainer.TryGetProvider(out object provider)
		{
			TRegisterAsType typed;
			var result = TryGetProvider(out typed);
			provider = typed;
			return result;
		}

		object IProviderContainer.Provider
		{
			get { return Provider; }
		}
	}
}
