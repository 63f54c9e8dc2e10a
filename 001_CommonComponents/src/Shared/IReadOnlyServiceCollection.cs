/*
 * A service provider that checks for, gets, tries to get and resolves services by Type or type
 * argument, with no members for adding them.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IReadOnlyServiceCollection : IServiceProvider
	{
		bool Contains(Type serviceType);

		bool Contains<TService>();

		object Get(Type serviceType);

		TService Get<TService>();

		bool TryGet(Type serviceType, out object serviceInstance);

		bool TryGet<TService>(out TService serviceInstance);

		object Resolve(Type serviceType);

		TService Resolve<TService>();
	}
}
