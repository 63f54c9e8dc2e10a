/*
 * Holds one provider with its container and provider IDs, registration and provider types, an
 * Enabled flag and a WaitRemove flag; the generic form re-declares provider access for the
 * registration type.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IProviderContainer
	{
		Guid ContainerId { get; }

		string ProviderId { get; }

		Type RegisterAsType { get; }

		Type ProviderType { get; }

		bool TryGetProvider(out object provider);

		object Provider { get; }

		bool Enabled { get; set; }

		bool WaitRemove { get; }
	}

	public interface IProviderContainer<TRegisterAsType> : IProviderContainer
	{
		bool TryGetProvider(out TRegisterAsType provider);

		TRegisterAsType Provider { get; }
	}
}
