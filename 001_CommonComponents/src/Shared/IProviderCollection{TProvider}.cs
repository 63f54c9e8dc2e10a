/*
 * Typed view of the provider collection for reference-type providers, re-declaring add, get and
 * default lookups with TProvider in place of object and adding a predicate query that returns
 * matching key-provider pairs. Members that differ only in return type, such as Get(string) and
 * GetAll, hide the untyped ones.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IProviderCollection<TProvider> : IProviderCollection, IEnumerable<TProvider>
		where TProvider : class
	{
		void AddContainer(IProviderContainer<TProvider> container);

		void Add(string key, TProvider provider);

		void AddNew<TProviderType>(string key);

		void AddOnDemand<TProviderType>(string key);

		void AddOnDemand(string key, FactoryHandler<TProvider> factoryHandler);

		void AddOnDemand<TData>(string key, ParameterizedFactoryHandler<TProvider, TData> factoryHandler, TData data);

		TProvider Get(string key);

		bool TryGet(string key, out TProvider provider);

		IEnumerable<TProvider> GetAll();

		ICollection<KeyValuePair<string, TProvider>> Get(Predicate<KeyValuePair<string, TProvider>> predicate);

		TProvider GetDefault();

		bool TryGetDefault(out TProvider provider);
	}
}
