/*
 * Internal contract that registers assemblies, optionally with their references, and type
 * catalogs, reporting success as bool, and lists the type catalogs found in an assembly.
 */
using System.Collections.Generic;
using System.Reflection;

namespace CommonComponents.Factory
{
	internal interface IFillFactoryService
	{
		bool TryRegisterAssembly(Assembly assembly);

		bool TryRegisterAssembly(Assembly assembly, bool withReferences);

		bool TryRegisterTypeCatalog(TypeCatalogBase catalog);

		IEnumerable<TypeCatalogBase> LookupTypeCatalogs(Assembly assembly);
	}
}
