/*
 * Looks up the type factories registered for a given contract type.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Factory
{
	public interface IFactoryService
	{
		IEnumerable<TypeFactory> LookUpFactories(Type contractType);
	}
}
