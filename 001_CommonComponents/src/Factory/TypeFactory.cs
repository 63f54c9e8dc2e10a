using System;
using System.Collections.Generic;

namespace CommonComponents.Factory
{
	/// <summary>
	/// Describes a type a catalog publishes: the contract it is found by, the type that implements
	/// it and any further contracts it is found by too.
	/// </summary>
	public class TypeFactory
	{
		public TypeFactory(Type contractType, Type originatingType, params Type[] advancedContracts)
		{
			if (contractType == null) { throw new ArgumentNullException("contractType"); }
			if (originatingType == null) { throw new ArgumentNullException("originatingType"); }

			ContractType = contractType;
			OriginatingType = originatingType;
			AdvancedContracts = advancedContracts ?? new Type[0];
		}

		public Type ContractType { get; private set; }

		public Type OriginatingType { get; private set; }

		public IEnumerable<Type> AdvancedContracts { get; private set; }

		public TypeCatalogBase Catalog { get; internal set; }
	}
}
