using System;
using System.Collections.Generic;

namespace CommonComponents.Factory
{
	/// <summary>
	/// Каталогизирует фабрики типов, используется для публикации в конфигурации.
	/// </summary>
	public abstract class TypeCatalogBase
	{
		private readonly List<TypeFactory> factoryList;
		private readonly ICollection<TypeFactory> factoriesView;

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="TypeCatalogBase"/>.
		/// </summary>
		/// <param name="name">Имя фабрики типов.</param>
		/// <param name="groupAspect">Аспект администрирования.</param>
		/// <param name="factories">Типы.</param>
		protected TypeCatalogBase(
			string name,
			GroupAspect groupAspect,
			IEnumerable<TypeFactory> factories)
		{
			if (name == null) { throw new ArgumentNullException("name"); }
			if (factories == null) { throw new ArgumentNullException("factories"); }

			Name = name;
			GroupAspect = groupAspect;
			// The list is copied, so the caller's sequence can change afterwards without affecting
			// the catalogue; an empty sequence is allowed.
			factoryList = new List<TypeFactory>(factories);
			factoriesView = factoryList.AsReadOnly();
			// Each factory is back-linked to this catalogue. A factory passed to two catalogues
			// ends up pointing at the last one constructed.
			factoryList.ForEach(tf => tf.Catalog = this);
		}

		/// <summary>
		/// Возвращает имя фабрики типов.
		/// </summary>
		public string Name { get; protected set; }

		/// <summary>
		/// Возвращает аспект администрирования.
		/// </summary>
		public GroupAspect GroupAspect { get; protected set; }

		internal ICollection<TypeFactory> TypeFactories { get { return factoriesView; } }
	}
}
