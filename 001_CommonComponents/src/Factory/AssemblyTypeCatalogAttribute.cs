using System;

namespace CommonComponents.Factory
{
	/// <summary>
	/// Аттрибут для каатлогизации фабрик типов.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
	public sealed class AssemblyTypeCatalogAttribute : Attribute
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="AssemblyTypeCatalogAttribute"/>.
		/// </summary>
		/// <param name="typeCatalogType">Тип каталога фабрики типов.</param>
		public AssemblyTypeCatalogAttribute(Type typeCatalogType)
		{
			// No null check is made; a null type is accepted and stored as given. AllowMultiple
			// lets one assembly declare several catalogues.
			TypeCatalogType = typeCatalogType;
		}

		/// <summary>
		/// Возвращает/устанавливает тип каталога фабрики типов.
		/// </summary>
		public Type TypeCatalogType { get; set; }
	}
}
