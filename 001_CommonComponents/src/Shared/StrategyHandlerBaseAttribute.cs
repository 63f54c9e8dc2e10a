using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Базовый класс аттрибута обработчика стратегии.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public class StrategyHandlerBaseAttribute : Attribute
	{

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="StrategyHandlerBaseAttribute"/>.
		/// </summary>
		public StrategyHandlerBaseAttribute()
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="StrategyHandlerBaseAttribute"/>.
		/// </summary>
		/// <param name="eventName">Имя события, для которого выполняется данный обработчик стратегии.</param>
		public StrategyHandlerBaseAttribute(string eventName)
		{
			// The parameterless constructor leaves EventName null, which leaves the event
			// unspecified. Inherited = true on the usage means overriding methods also carry the
			// attribute.
			EventName = eventName;
		}

		/// <summary>
		/// Возвращает/устанавливает имя события, для которого выполняется данный обработчик стратегии.
		/// </summary>
		public string EventName { get; private set; }
	}
}
