/*
 * A keyed collection of providers of one type. Providers are added as instances or containers,
 * through AddNew with a type, or through AddOnDemand with a type or a factory delegate (optionally
 * with data); one key can be set as default. The collection also has a Version, can be set
 * read-only, carries an IsRemoved flag and exposes a LockObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace CommonComponents.Shared
{
	public interface IProviderCollection : IEnumerable
	{
		void AddContainer(IProviderContainer container);

		void Add(string key, object provider);

		void AddNew(string key, Type providerType);

		void AddOnDemand(string key, Type providerType);

		void AddOnDemand(string key, FactoryHandler factoryHandler);

		void AddOnDemand(string key, ParameterizedFactoryHandler factoryHandler, object data);

		void Remove(string key);

		void Clear();

		object Get(string key);

		bool TryGet(string key, out object provider);

		IEnumerable GetAll();

		ICollection<string> GetKeys();

		bool Contains(string key);

		void SetDefaultKey(string key);

		void ClearDefaultKey();

		string GetDefaultKey();

		object GetDefault();

		bool TryGetDefault(out object provider);

		void SetIsReadOnly();

		Type ProviderType { get; }

		int Count { get; }

		long Version { get; }

		bool IsReadOnly { get; }

		bool IsRemoved { get; }
		object LockObject { get; }
	}
}
