/*
 * Builds up objects by type and ID, optionally from an existing instance, tears them down, and
 * resolves instances by type with an optional name.
 */
using System;

namespace CommonComponents.Shared
{
	public interface IBuilderService
	{
		object BuildUp(Type typeToBuild, string idToBuild, object existing);

		TTypeToBuild BuildUp<TTypeToBuild>(string idToBuild, object existing);

		TItem TearDown<TItem>(TItem item);

		T Resolve<T>();

		T Resolve<T>(string name);

		object Resolve(Type type);

		object Resolve(Type type, string name);
	}
}
