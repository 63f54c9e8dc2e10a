/*
 * Collects factories from type catalogs and indexes them by the contract types they serve, so
 * LookUpFactories can answer with the factories for a contract. An assembly is scanned for
 * AssemblyTypeCatalogAttribute entries whose type derives from TypeCatalogBase; each such type is
 * created and passed to TryRegisterTypeCatalog. Writes happen under catalogsLocker and build new
 * copies of the catalogs list and contracts dictionary before swapping them in, while
 * LookUpFactories reads the current dictionary without taking the lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;

namespace CommonComponents.Factory
{
	/// <summary>
	/// Сервис построения объектов.
	/// </summary>
	internal sealed class FactoryService : IFillFactoryService, IFactoryService
	{

		/// <summary>
		/// Реализует шаблон <i>SingleTone</i>.
		/// </summary>
		internal static readonly FactoryService Default = new FactoryService();

		private readonly object catalogsLocker = new object();

		private List<TypeCatalogBase> catalogs = new List<TypeCatalogBase>();

		/// <summary>
		/// Maps each contract type to a read-only list of factories; the dictionary is replaced
		/// whole, never edited in place.
		/// </summary>
		private Dictionary<Type, IList<TypeFactory>> contracts = new Dictionary<Type, IList<TypeFactory>>();

		// Implementation
		#region IFactoryService

		IEnumerable<TypeFactory> IFactoryService.LookUpFactories(Type contractType)
		{
			IList<TypeFactory> typeFactories;

			// An unknown contract yields an empty sequence rather than null.
			return contracts.TryGetValue(contractType, out typeFactories) ? typeFactories : Enumerable.Empty<TypeFactory>();
		}

		#endregion

		// Implementation
		#region IFillFactoryService

		bool IFillFactoryService.TryRegisterAssembly(Assembly assembly, bool withReferences)
		{
			if (assembly == null || assembly.ReflectionOnly)
			{
				return false;
			}

			TryRegisterAssembly(assembly);
			if (withReferences)
			{
				// Only direct references whose name starts with "CommonComponents." are loaded,
				// and their own references are not followed.
				foreach (var reference in assembly.GetReferencedAssemblies().Where(a => a.Name.StartsWith("CommonComponents.")))
				{
					TryRegisterAssembly(Assembly.Load(reference));
				}
			}

			// Returns true even when the assembly declares no catalogs or all of them were already
			// registered.
			return true;
		}

		bool IFillFactoryService.TryRegisterAssembly(Assembly assembly)
		{
			if (assembly == null || assembly.ReflectionOnly)
			{
				return false;
			}

			return TryRegisterAssembly(assembly);
		}

		bool IFillFactoryService.TryRegisterTypeCatalog(TypeCatalogBase catalog)
		{
			if (catalog == null)
			{
				throw new ArgumentNullException("catalog");
			}

			return TryRegisterTypeCatalog(catalog);
		}

		IEnumerable<TypeCatalogBase> IFillFactoryService.LookupTypeCatalogs(Assembly assembly)
		{
			var type = typeof(TypeCatalogBase);

			// Uses the same filter as the private TryRegisterAssembly but registers nothing.
			var catalogTypes = Attribute.GetCustomAttributes(assembly)
				.OfType<AssemblyTypeCatalogAttribute>()
				.Where(a => a.TypeCatalogType != null && type.IsAssignableFrom(a.TypeCatalogType))
				.Select(a => a.TypeCatalogType)
				.Distinct(TypeComparer);

			// The sequence is lazy, so each enumeration creates new catalog instances.
			return catalogTypes.Select(catalogType => (TypeCatalogBase)Activator.CreateInstance(catalogType));
		}

		#endregion

		private static readonly TypeEqualityComparer TypeComparer = new TypeEqualityComparer();

		private static readonly TypeFactoryEqualityComparer TypeFactoryComparer = new TypeFactoryEqualityComparer();

		private bool TryRegisterAssembly(Assembly assembly)
		{
			var type = typeof(TypeCatalogBase);

			var catalogTypes = Attribute.GetCustomAttributes(assembly)
				.OfType<AssemblyTypeCatalogAttribute>()
				.Where(a => a.TypeCatalogType != null && type.IsAssignableFrom(a.TypeCatalogType))
				.Select(a => a.TypeCatalogType)
				.Distinct(TypeComparer);

			foreach (var catalogType in catalogTypes)
			{
				// Needs a public parameterless constructor on the catalog type.
				var catalog = (TypeCatalogBase)Activator.CreateInstance(catalogType);

				// The result is ignored, so duplicate catalogs are skipped silently.
				TryRegisterTypeCatalog(catalog);
			}

			return true;
		}

		private bool TryRegisterTypeCatalog(TypeCatalogBase catalog)
		{
			lock (catalogsLocker)
			{
				// A catalog counts as a duplicate if it is the same instance, or has the same Name
				// and the same runtime type; two CatalogA objects both named "X" register only
				// once.
				if (catalogs.Any(typeCatalogBase => typeCatalogBase == catalog || (typeCatalogBase.Name == catalog.Name && typeCatalogBase.GetType() == catalog.GetType())))
				{
					return false; // Нельзя регистрировать один и тот же объект дважды
				}

				var catalogList = new List<TypeCatalogBase>(catalogs.Count + 2);
				catalogList.AddRange(catalogs);
				catalogList.Add(catalog);
				catalogs = catalogList;

				foreach (var factory in catalog.TypeFactories)
				{
					// Joins AdvancedContracts with ContractType and removes repeats, so a factory
					// is listed once per contract even if ContractType also appears among the
					// advanced ones.
					var factoryContracts = factory.AdvancedContracts.Concat(new[] { factory.ContractType }).Distinct(TypeComparer).ToList();

					// Обновление словаря методом (copy-on-write) - множественная запись
					// Нового объема памяти инициализируется ровно столько, сколько содержится записей, 
					var newContracts = new Dictionary<Type, IList<TypeFactory>>(contracts);
					foreach (var contract in factoryContracts)
					{
						IList<TypeFactory> oldContracts;
						if (!newContracts.TryGetValue(contract, out oldContracts))
						{
							// Factories count as equal by OriginatingType: if the list for a
							// contract already holds a factory with that type, the new one is not
							// added.
							newContracts.Add(contract, new ReadOnlyCollection<TypeFactory>(new[] { factory }));
						}
						else if (!oldContracts.Contains(factory, TypeFactoryComparer))
						{
							var list = new List<TypeFactory>(oldContracts.Count + 1);
							list.AddRange(oldContracts);
							list.Add(factory);
							newContracts[contract] = new ReadOnlyCollection<TypeFactory>(list);
						}
					}

					// The new dictionary is published after each factory, so readers may see a
					// catalog partly indexed.
					contracts = newContracts;
				}

				return true;
			}
		}

		private sealed class TypeEqualityComparer : EqualityComparer<Type>
		{
			public override bool Equals(Type x, Type y)
			{
				// A null on either side, even both, compares unequal.
				if (x == null || y == null)
				{
					return false;
				}

				return x.Equals(y);
			}

			public override int GetHashCode(Type obj)
			{
				return obj == null ? 0 : obj.GetHashCode();
			}
		}

		private sealed class TypeFactoryEqualityComparer : EqualityComparer<TypeFactory>
		{
			public override bool Equals(TypeFactory x, TypeFactory y)
			{
				if (x == null || y == null)
				{
					return false;
				}

				return x.OriginatingType == y.OriginatingType;
			}

			public override int GetHashCode(TypeFactory obj)
			{
				return obj == null ? 0 : obj.OriginatingType.GetHashCode();
			}
		}
	}
}
