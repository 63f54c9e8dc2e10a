/*
 * Marks a class for MEF export as a provider, passing IProvider to the base attribute, and carries
 * a required name and contract type as read-only metadata properties.
 */
namespace CommonComponents.Shared
{
	using System;
	using System.ComponentModel.Composition;
	using CommonComponents.CompositeEnvironment;

	/// <summary>
	/// Аттрибут для экспорта в MEF.
	/// </summary>
	[MetadataAttribute]
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class ProviderExportAttribute : ComposablePartAttribute
	{
		private string name;
		private Type contract;

		/// <summary>
		/// Конструктор аттрибута.
		/// </summary>
		/// <param name="contract">ct</param>
		/// <param name="name">name</param>
		public ProviderExportAttribute(Type contract, string name)
			: base(typeof(IProvider))
		{
			// An empty name is rejected too, with ArgumentNullException.
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException("name");

			if (ReferenceEquals(contract, null))
				throw new ArgumentNullException("contract");

			Contract = contract;
			Name = name;
		}

		public string Name
		{
			get { return name; }
			private set { name = value; }
		}

		public Type Contract
		{
			get { return contract; }
			private set { contract = value; }
		}
	}
}
