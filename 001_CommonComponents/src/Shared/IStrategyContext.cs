using CommonComponents.Instrumentation;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Базовый контекст стратегии
	/// </summary>
	public interface IStrategyContext
	{
		/// <summary>
		/// Уникальное имя обрабатываемого события.
		/// </summary>
		string EventName { get; }

		/// <summary>
		/// Политики.
		/// </summary>
		[RealtimeMonitoringIgnore]
		IPolicyContainer Policies { get; }

		/// <summary>
		/// Коллекция компонентов обработки запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		IReadOnlyServiceCollection ServiceCollection { get; }

		/// <summary>
		/// Профилирующий указатель.
		/// </summary>
		[RealtimeMonitoringIgnore]
		IProfilingEntry ProfilingEntry { get; }

		/// <summary>
		/// Стратегия обработчика, который вызвал обработку запроса.
		/// </summary>
		IStrategy CurrentStrategy { get; }

		/// <summary>
		/// Стек очистки в конце обработки запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		IRecoveryStack RecoveryStack { get; }

		/// <summary>
		/// Полезная нагрузк запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		object Existing { get; set; }

		/// <summary>
		/// Признак неизменности полезной нагрузки запроса.
		/// </summary>
		bool ImmutabletExisting { get; }

		/// <summary>
		/// Признак завершение обработки запроса.
		/// </summary>
		/// <remarks>
		/// После задания признака вызов последующих стратегий обработчиков не осуществляется.
		/// </remarks>
		bool Complete { get; set; }

		/// <summary>
		/// Текущий обработчик запроса.
		/// </summary>
		StrategyHandler CurrentHandler { get; }

		/// <summary>
		/// Признак того, является ли стратегия текущим узлом обработки.
		/// </summary>
		bool IsVertexStrategy { get; }
	}
}
