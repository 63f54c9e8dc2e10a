using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Фабрика для создания элементов данных в контексте.
	/// </summary>
	public static class DataContextItemFactory
	{
		/// <summary>
		/// Создает пустой элемент данных.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		/// <param name="itemType">Тип значения в контексте.</param>
		public static IDataContextItem CreateItem(string name, Type itemType)
		{
			// Builds TypedDataContextItem<itemType> by reflection; the object arguments must match
			// one of its constructors, or Activator throws.
			Type constructedType = typeof(TypedDataContextItem<>).MakeGenericType(itemType);
			return (IDataContextItem)Activator.CreateInstance(constructedType, name);
		}

		/// <summary>
		/// Создает элемент данных с указанным значением.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		/// <param name="itemType">Тип значения в контексте.</param>
		/// <param name="value">Значение в контексте. Может быть <c>null</c>, если <paramref name="itemType"/> является ссылочным типом или ничтожным типом.</param>
		public static IDataContextItem CreateItem(string name, Type itemType, object value)
		{
			Type constructedType = typeof(TypedDataContextItem<>).MakeGenericType(itemType);
			// The value is passed untyped, so a value that does not fit itemType fails only when
			// the constructor is looked up or run.
			return (IDataContextItem)Activator.CreateInstance(constructedType, name, value);
		}

		/// <summary>
		/// Создает элемент данных с указанным значением.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		/// <param name="itemType">Тип значения в контексте.</param>
		/// <param name="value">Значение в контексте. Может быть <c>null</c>, если <paramref name="itemType"/> является ссылочным типом или ничтожным типом.</param>
		/// <param name="isReadOnly">Признак, на основании которого будет вычислено значение свойства <see cref="IDataContextItem.IsReadOnly"/>.</param>
		public static IDataContextItem CreateItem(string name, Type itemType, object value, bool isReadOnly)
		{
			Type constructedType = typeof(TypedDataContextItem<>).MakeGenericType(itemType);
			return (IDataContextItem)Activator.CreateInstance(constructedType, name, value, isReadOnly);
		}

		/// <summary>
		/// Создает пустой элемент данных.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		public static ITypedDataContextItem<TItemType> CreateItem<TItemType>(string name)
		{
			// Generic overloads call the constructors directly with no reflection, so type
			// mismatches are caught at compile time.
			return new TypedDataContextItem<TItemType>(name);
		}

		/// <summary>
		/// Создает элемент данных с указанным значением.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		/// <param name="value">Значение в контексте. Может быть <c>null</c>, если <typeparamref name="TItemType"/> является ссылочным типом или ничтожным типом.</param>
		public static ITypedDataContextItem<TItemType> CreateItem<TItemType>(string name, TItemType value)
		{
			return new TypedDataContextItem<TItemType>(name, value);
		}

		/// <summary>
		/// Создает элемент данных с указанным значением.
		/// </summary>
		/// <param name="name">Имя элемента данных в контексте.</param>
		/// <param name="value">Значение в контексте. Может быть <c>null</c>, если <typeparamref name="TItemType"/> является ссылочным типом или ничтожным типом.</param>
		/// <param name="isReadOnly">Признак, на основании которого будет вычислено значение свойства <see cref="IDataContextItem.IsReadOnly"/>.</param>
		public static ITypedDataContextItem<TItemType> CreateItem<TItemType>(string name, TItemType value, bool isReadOnly)
		{
			return new TypedDataContextItem<TItemType>(name, value, isReadOnly);
		}
	}
}
