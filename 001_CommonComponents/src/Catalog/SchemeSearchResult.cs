using System;
using System.Diagnostics;

namespace CommonComponents.Catalog
{
	/// <summary>
	/// Представляет результат поиска схемы <see cref="ISchemeItem"/> в каталоге.
	/// </summary>
	[DebuggerDisplay("Result = {Item.Name}({Item.Type}), PathRemain = {PathRemain}, Tag = {Tag}")]
	[DebuggerStepThrough]
	public class SchemeSearchResult
	{
		/// <summary>
		/// Инициализирует новый <see cref="SchemeSearchResult"/> с указанным объектом схемы.
		/// </summary>
		/// <param name="item">Ссылка на объекта схемы, найденый в каталоге</param>
		public SchemeSearchResult(ISchemeItem item)
			: this(item, String.Empty)
		{
		}

		/// <summary>
		/// Инициализирует новый <see cref="SchemeSearchResult"/> c указанным объектом схемы и не разобранной частью пути.
		/// </summary>
		/// <param name="item">Ссылка на объекта схемы, найденый в каталоге.</param>
		/// <param name="pathRemain">Не разобранная часть пути.</param>
		public SchemeSearchResult(ISchemeItem item, string pathRemain)
			: this(item, pathRemain, null)
		{
		}

		/// <summary>
		/// Инициализирует новый <see cref="SchemeSearchResult"/> c указанным объектом схемы, не разобранной частью пути и тэгом.
		/// </summary>
		/// <param name="item">Ссылка на объекта схемы, найденый в каталоге.</param>
		/// <param name="pathRemain">Не разобранная часть пути.</param>
		/// <param name="tag">Произвольный объект, сохраняемый с результатом поиска.</param>
		public SchemeSearchResult(ISchemeItem item, string pathRemain, object tag)
			: this(item, pathRemain, tag, true)
		{
		}

		/// <summary>
		/// Инициализирует новый <see cref="SchemeSearchResult"/> c указанным объектом схемы и не разобранной частью пути.
		/// </summary>
		/// <param name="item">Ссылка на объекта схемы, найденый в каталоге.</param>
		/// <param name="pathRemain">Не разобранная часть пути.</param>
		/// <param name="tag">Произвольный объект, сохраняемый с результатом поиска.</param>
		/// <param name="providerCompleted">Флаг, указывающий на то, что провайдер полностью отработал. Если установить в false, будет запущен поиск в поставщиках с меньшим приоритетом, если они есть. Ссылка о провайдере - <see cref="SchemeItemProviderBase"/></param>
		public SchemeSearchResult(ISchemeItem item, string pathRemain, object tag, bool providerCompleted)
		{
			// Only item is required; pathRemain and tag may be null. The shorter constructors
			// default pathRemain to an empty string, tag to null and providerCompleted to true.
			if (object.ReferenceEquals(item, null))
			{
				throw new ArgumentNullException("item");
			}

			this.Item = item;
			// An empty remainder means the whole path was resolved by Item.
			this.PathRemain = pathRemain;
			this.Tag = tag;
			// False lets lower-priority providers continue the search after this result.
			this.ProviderCompleted = providerCompleted;
		}

		/// <summary>
		/// Получает ссылка на объекта схемы, найденый в каталоге.
		/// </summary>
		public ISchemeItem Item { get; private set; }

		/// <summary>
		/// Получает не разобранную часть пути.
		/// </summary>
		public string PathRemain { get; private set; }

		/// <summary>
		/// Получает присоединённый к объекту схемы произвольный объект.
		/// </summary>
		public object Tag { get; private set; }

		/// <summary>
		/// Получает флаг, указывающий на то, что провайдер полностью отработал. Если false, будет запущен поиск в поставщиках с меньшим приоритетом, если они есть. Ссылка о провайдере - <see cref="SchemeItemProviderBase"/>
		/// </summary>
		public bool ProviderCompleted { get; private set; }
	}
}
