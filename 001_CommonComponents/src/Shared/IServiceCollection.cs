/*
 * Writable service collection: add an instance, add a new one built from a type, or register one
 * on demand, optionally under a registered-as type that the generic forms require the service to
 * derive from; it can also create a child collection.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IServiceCollection : IReadOnlyServiceCollection
	{
		void Add(Type serviceType, object serviceInstance);

		void Add<TService>(TService serviceInstance);

		object AddNew(Type serviceType, Type registerAs);

		TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs;

		object AddNew(Type serviceType);

		TService AddNew<TService>();

		void AddOnDemand(Type serviceType, Type registerAs);

		void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs;

		void AddOnDemand(Type serviceType);

		void AddOnDemand<TService>();

		IServiceCollection CreateChildServiceCollection();
	}
}
