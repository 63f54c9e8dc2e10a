/*
 * Gets, checks and removes provider collections per provider type, by Type or type argument;
 * GetCollection also takes a create flag.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IProviderService
	{
		IProviderCollection GetCollection(Type providerType, bool create);

		IProviderCollection<TProvider> GetCollection<TProvider>(bool create) where TProvider : class;

		bool ContainsCollection(Type providerType);

		bool ContainsCollection<TProvider>();

		bool RemoveCollection(Type providerType);

		bool RemoveCollection<TProvider>();
	}
}
