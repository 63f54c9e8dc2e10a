using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Стратегия проверки хранения простых типов данных в DataContext.
	/// </summary>
	public class SimpleTypeInDataContextItemStartegy : IStrategy
	{
		#region Public members
		/// <summary>
		/// Хранимые типы данных.
		/// </summary>
		public static readonly ICollection<Type> LegalTypes = new ReadOnlyCollection<Type>(new List<Type>
		{
			typeof(bool),
			typeof(char),
			typeof(sbyte),
			typeof(byte),
			typeof(short),
			typeof(int),
			typeof(long),
			typeof(ushort),
			typeof(uint),
			typeof(ulong),
			typeof(float),
			typeof(double),
			typeof(decimal),
			typeof(DateTime),
			typeof(DateTimeOffset),
			typeof(TimeSpan),
			typeof(string),
			typeof(Guid),
			typeof(Version),
			typeof(DBNull),
		});

		/// <summary>
		/// Тип стратегии.
		/// </summary>
		public string InstanceType
		{
			get { return GetType().FullName; }
		}

		/// <summary>
		/// Выполняет проверку хранения простых типов данных в DataContext.
		/// </summary>
		/// <param name="context">Текущий контекст обработки запроса.</param>
		public void ExecutePreHandler(IStrategyContext context)
		{
			// This strategy is valid only in data-context pipelines: a direct cast means any other
			// context type throws InvalidCastException before the type check runs.
			var dataContextStrategyContext = (DataContextStrategyContext) context;

			var dataType = dataContextStrategyContext.DataContextItem.ItemType;
			// The match is exact by Type and is not checked for assignability, so subclasses of
			// listed types and nullable forms such as int? are rejected. Enums are rejected too,
			// because they are not in the list.
			if (!LegalTypes.Contains(dataType))
				throw new InvalidOperationException(string.Format("Контекст данных с именем: [{0}] поддерживает только элементы хранящие простые типы данных.", dataContextStrategyContext.DataContext.Name));
		}

		#region Implementation of IStrategy
		/// <summary>
		/// Выполняет обработку после события.
		/// </summary>
		/// <param name="context">Текущий контекст обработки запроса.</param>
		public void ExecutePostHandler(IStrategyContext context)
		{
			
		}
		#endregion

		#endregion
	}

}
