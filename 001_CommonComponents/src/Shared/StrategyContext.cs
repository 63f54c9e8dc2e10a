using System;
using CommonComponents.Instrumentation;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Базовый контекст стратегии
	/// </summary>
	public sealed class StrategyContext : IStrategyContextManager, IStrategyContext
	{
		#region Public members

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="StrategyContext"/>.
		/// </summary>
		/// <param name="instrumentationEntry">Профилирующий указатель.</param>
		/// <param name="serviceCollection">Коллекция компонентов обработки запроса.</param>
		/// <param name="policyContainer">Коллекция политик запроса.</param>
		/// <param name="existing">Полезная нагрузка запроса.</param>
		public StrategyContext(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection,
			IPolicyContainer policyContainer, object existing) :
			this(instrumentationEntry, serviceCollection, policyContainer, existing, null)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="StrategyContext"/>.
		/// </summary>
		/// <param name="instrumentationEntry">Профилирующий указатель.</param>
		/// <param name="serviceCollection">Коллекция компонентов обработки запроса.</param>
		/// <param name="policyContainer">Коллекция политик запроса.</param>
		/// <param name="existing">Полезная нагрузка запроса.</param>
		/// <param name="eventName">Уникальное имя обрабатываемого события.</param>
		public StrategyContext(IProfilingEntry instrumentationEntry, IReadOnlyServiceCollection serviceCollection,
			IPolicyContainer policyContainer, object existing, string eventName)
		{
			if (policyContainer == null)
			{
				throw new ArgumentNullException("policyContainer");
			}
			// Substituting the null collection lets strategies read ServiceCollection without null
			// checks even when the caller supplies none.
			ServiceCollection = serviceCollection ?? NullReadOnlyServiceCollection.ServiceCollection;
			Policies = policyContainer;
			Existing = existing;
			// A null profiling entry becomes the null entry, so ProfilingEntry is never null for
			// the strategies that read it.
			ProfilingEntry = instrumentationEntry ?? NullProfilingEntry.NullEntry;
			EventName = eventName;
			// Each context gets its own recovery stack; it is created here and never replaced,
			// because the setter is private.
			RecoveryStack = new RecoveryStack();
		}

		/// <summary>
		/// Уникальное имя обрабатываемого события.
		/// </summary>
		public string EventName { get; private set; }

		/// <summary>
		/// Коллекция компонентов обработки запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public IReadOnlyServiceCollection ServiceCollection { get; private set; }

		/// <summary>
		/// Профилирующий указатель.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public IProfilingEntry ProfilingEntry { get; private set; }

		/// <summary>
		/// Политики запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public IPolicyContainer Policies { get; private set; }

		/// <summary>
		/// Стек очистки в конце обработки запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public IRecoveryStack RecoveryStack { get; private set; }

		/// <summary>
		/// Полезная нагрузкаа запроса.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public object Existing { get; set; }

		/// <summary>
		/// Признак завершение обработки запроса.
		/// </summary>
		/// <remarks>
		/// Если задать признак, то дальнейшая обработка запроса не осуществляется.
		/// </remarks>
		public bool Complete { get; set; }

		/// <summary>
		/// Признак неизменности полезной нагрузки запроса.
		/// </summary>
		public bool ImmutabletExisting { get; set; }

		/// <summary>
		/// Стратегия обработчика, который вызвал обработку запроса.
		/// </summary>
		public IStrategy CurrentStrategy { get; set; }

		/// <summary>
		/// Текущий обработчик запроса.
		/// </summary>
		public StrategyHandler CurrentHandler { get; set; }

		/// <summary>
		/// Признак того, является ли стратегия текущим узлом обработки.
		/// </summary>
		public bool IsVertexStrategy { get; set; }

		/// <summary>
		/// Возвращает прокси-объект контекста данных.
		/// </summary>
		/// <returns>Инициализированный прокси-объект контекста данных.</returns>
		public IStrategyContext GetRuntimeProxy()
		{
			// Each call wraps this same instance, so every proxy sees later changes to Existing,
			// Complete and CurrentHandler made through the manager.
			return new RuntimeStrategyContext(this);
		}

		/// <summary>
		/// Уведомляет о том, что инфраструктура более не использует этот экземпляр.
		/// </summary>
		public void Finished()
		{
		}
		#endregion

		#region Nested types

		/// <summary>
		/// Read-only view handed to strategies: the only writable members are Existing, which
		/// honours ImmutabletExisting, and Complete. CurrentStrategy, CurrentHandler and
		/// IsVertexStrategy can be set only through the manager.
		/// </summary>
		private class RuntimeStrategyContext : IStrategyContext
		{
			private readonly StrategyContext manager;

			IProfilingEntry IStrategyContext.ProfilingEntry
			{
				get { return manager.ProfilingEntry; }
			}

			public RuntimeStrategyContext(StrategyContext manager)
			{
				this.manager = manager;
			}

			string IStrategyContext.EventName
			{
				get { return manager.EventName; }
			}

			[RealtimeMonitoringIgnore]
			IReadOnlyServiceCollection IStrategyContext.ServiceCollection
			{
				get { return manager.ServiceCollection; }
			}

			[RealtimeMonitoringIgnore]
			IPolicyContainer IStrategyContext.Policies
			{
				get { return manager.Policies; }
			}

			IStrategy IStrategyContext.CurrentStrategy
			{
				get { return manager.CurrentStrategy; }
			}

			[RealtimeMonitoringIgnore]
			IRecoveryStack IStrategyContext.RecoveryStack
			{
				get { return manager.RecoveryStack; }
			}

			[RealtimeMonitoringIgnore]
			object IStrategyContext.Existing
			{
				get { return manager.Existing; }

				// A write while ImmutabletExisting is set is dropped silently and throws nothing,
				// so a strategy cannot tell its assignment was ignored. The manager's own setter
				// does not apply this check.
				set
				{
					// Если признак имутабельности включен,
					// то модификация контекста невозможна.
					if (manager.ImmutabletExisting) return;

					manager.Existing = value;
				}
			}

			bool IStrategyContext.ImmutabletExisting
			{
				get { return manager.ImmutabletExisting; }
			}

			bool IStrategyContext.Complete
			{
				get { return manager.Complete; }
				// Complete passes straight through, so any strategy holding the proxy can stop
				// further processing.
				set { manager.Complete = value; }
			}

			StrategyHandler IStrategyContext.CurrentHandler
			{
				get { return manager.CurrentHandler; }
			}

			bool IStrategyContext.IsVertexStrategy
			{
				get { return manager.IsVertexStrategy; }
			}
		}

		#endregion
	}
}
