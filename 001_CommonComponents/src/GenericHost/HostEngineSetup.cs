using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Policy;
using CommonComponents.Instrumentation;
using CommonComponents.Properties;
using CommonComponents.Shared;

namespace CommonComponents.GenericHost
{
	/// <summary>
	/// Способ построения хоста - как именно и какие механизмы использовать для конфигурирования.
	/// </summary>
	[Serializable]
	public class HostEngineSetup : HostSetup
	{
		/// <summary>
		/// Объекты описывающие core built-in события и их смысл.
		/// </summary>
		public static readonly IEnumerable<EventBind> BuildInEventBinds = new List<EventBind>
		{
			new EventBind(ApplicationHostEvents.BuildUp, BuildInChains.BuildUpChain, ApplyDirection.Forward),
			new EventBind(ApplicationHostEvents.TearDown, BuildInChains.BuildUpChain, ApplyDirection.Reverse),
			new EventBind(ApplicationHostEvents.Initialize, BuildInChains.InitializeChain, ApplyDirection.Forward),
			new EventBind(ApplicationHostEvents.Deinitialize, BuildInChains.InitializeChain, ApplyDirection.Reverse),
			new EventBind(ApplicationHostEvents.Activate, BuildInChains.ActivateChain, ApplyDirection.Forward),
			new EventBind(ApplicationHostEvents.Deactivate, BuildInChains.ActivateChain, ApplyDirection.Reverse)
		}.AsReadOnly();

		/// <summary>
		/// Built-in цепочки хоста.
		/// </summary>
		public static class BuildInChains
		{
			/// <summary>
			/// Names of the built-in chains; BuildInEventBinds ties each of them to two events, one
			/// applied forward and one in reverse.
			/// </summary>
			public const string BuildUpChain = "BuildUp-TearDown";
			public const string InitializeChain = "Initialize-Deinitialize";
			public const string ActivateChain = "Activate-Deactivate";
		}

		/// <summary>
		/// Chain name maps to the ordered qualified names of its strategies; the Configure methods
		/// store their own copy, so later changes to the caller's list are not seen here.
		/// </summary>
		private Dictionary<string, IEnumerable<string>> chains = new Dictionary<string, IEnumerable<string>>();
		/// <summary>
		/// Defaults to the culture of the thread that created this setup, not the thread that later
		/// builds the host.
		/// </summary>
		private CultureInfo culture = CultureInfo.CurrentCulture;
		private Dictionary<string, EventBind> eventBinds = new Dictionary<string, EventBind>();
		private string[] hostArgs = new string[0];
		/// <summary>
		/// Defaults to the evidence of the domain that created this setup.
		/// </summary>
		private Evidence hostEvidence = AppDomain.CurrentDomain.Evidence;
		private string hostType;

		private string hostTypeAssembly;

		/// <summary>
		/// Инициализация экземпляра.
		/// </summary>
		public HostEngineSetup()
		{
		}

		/// <summary>
		/// Тип создаваемого хоста.
		/// </summary>
		public string HostType
		{
			get { return hostType; }
		}

		/// <summary>
		/// Полное имя сборки в которой определен тип создаваемого хоста.
		/// </summary>
		public string HostTypeAssembly
		{
			get { return hostTypeAssembly; }
		}

		/// <summary>
		/// Аргументы для создания хоста.
		/// </summary>
		public string[] HostArgs
		{
			get { return hostArgs; }
		}

		/// <summary>
		/// Культура в которой будет создан хост.
		/// </summary>
		public CultureInfo Culture
		{
			get { return culture; }
		}

		/// <summary>
		/// Политики безопасности, под которыми будет запущен хост.
		/// </summary>
		public Evidence HostEvidence
		{
			get { return hostEvidence; }
		}

		/// <summary>
		/// Домен в котором будет размещен хост.
		/// </summary>
		[RealtimeMonitoringIgnore]
		public AppDomain HostDomain
		{
			// The domain is kept in PolicyContainer instead of a field; when none was set, the out
			// value is whatever TryGetPolicy leaves, which Validate treats as null.
			get
			{
				AppDomain hostDomain;
				PolicyContainer.TryGetPolicy(out hostDomain);
				return hostDomain;
			}
		}

		/// <summary>
		/// Настройки домена, в котором будет создан хост.
		/// </summary>
		public AppDomainSetup HostDomainSetup
		{
			// Only one of HostDomain and HostDomainSetup should be set; Validate rejects both
			// being set and both being empty.
			get
			{
				AppDomainSetup domainSetup;
				PolicyContainer.TryGetPolicy(out domainSetup);
				return domainSetup;
			}
		}

		/// <summary>
		/// Карта цепочек связанных с событиями.
		/// </summary>
		public IDictionary<string, IEnumerable<string>> Chains
		{
			// Returns a copy of the map, so callers cannot add or remove chains through it; the
			// inner sequences are still shared.
			get { return new Dictionary<string, IEnumerable<string>>(chains); }
		}

		/// <summary>
		/// Соотнесения событий с цепочками.
		/// </summary>
		public IEnumerable<EventBind> EventBinds
		{
			// Snapshot of the current binds; its order follows the dictionary's values and is not
			// guaranteed to match the order they were added in.
			get { return new List<EventBind>(eventBinds.Values).AsReadOnly(); }
		}

		/// <summary>
		/// Конфигурировать хост.
		/// </summary>
		/// <param name="name">Имя созданного хоста.</param>
		/// <param name="pHostType">Тип создаваемого хоста.</param>
		/// <param name="pHostTypeAssembly">Полное имя сборки в которой определен тип создаваемого хоста.</param>
		public void ConfigureHost(string name, string pHostType, string pHostTypeAssembly)
		{
			// Once the setup is read-only, the host identity is frozen.
			if (IsReadOnly)
				throw new InvalidOperationException();

			HostName = name;
			hostType = pHostType;
			hostTypeAssembly = pHostTypeAssembly;
		}

		/// <summary>
		/// Конфигурировать хост.
		/// </summary>
		/// <param name="name">Имя созданного хоста.</param>
		/// <param name="pHostType">Тип создаваемого хоста.</param>
		public void ConfigureHost(string name, Type pHostType)
		{
			ConfigureHost(name, pHostType.FullName, pHostType.Assembly.FullName);
		}

		/// <summary>
		/// Конфигурировать хост.
		/// </summary>
		/// <param name="pHostType">Тип создаваемого хоста.</param>
		/// <param name="pHostTypeAssembly">Полное имя сборки в которой определен тип создаваемого хоста.</param>
		public void ConfigureHost(string pHostType, string pHostTypeAssembly)
		{
			// With no name given, a new Guid string is used, so every call gives the host a
			// different name.
			ConfigureHost(Guid.NewGuid().ToString(), pHostType, pHostTypeAssembly);
		}

		/// <summary>
		/// Конфигурировать хост.
		/// </summary>
		/// <param name="pHostType">Тип создаваемого хоста.</param>
		public void ConfigureHost(Type pHostType)
		{
			ConfigureHost(Guid.NewGuid().ToString(), pHostType.FullName, pHostType.Assembly.FullName);
		}

		/// <summary>
		/// Конфигурировать параметры для создаваемого хоста.
		/// </summary>
		public void ConfigureArgs(string[] pHostArgs, CultureInfo hostCulture, Evidence pHostEvidence)
		{
			hostArgs = pHostArgs;
			culture = hostCulture;
			hostEvidence = pHostEvidence;
		}

		/// <summary>
		/// Конфигурировать среду размещения хоста.
		/// </summary>
		/// <param name="hostDomain">Домен в котором будет размещен хост.</param>
		public void ConfigureDomain(AppDomain hostDomain)
		{
			// ConfigureDomainInternal treats null as "remove the domain", so null is rejected here
			// to keep this overload from clearing it.
			if (ReferenceEquals(hostDomain, null))
				throw new ArgumentNullException("hostDomain");

			ConfigureDomainInternal(hostDomain);
			// Setting a domain drops any domain setup, which keeps Validate's "exactly one of the
			// two" rule.
			PolicyContainer.RemovePolicy<AppDomainSetup>();
		}

		/// <summary>
		/// Конфигурировать среду размещения хоста.
		/// </summary>
		/// <param name="hostDomainSetup">Настройки домена, в котором будет создан хост.</param>
		public void ConfigureDomain(AppDomainSetup hostDomainSetup)
		{
			if (IsReadOnly)
				throw new InvalidOperationException();

			// Clears the existing domain first, then stores the setup; a null setup leaves neither
			// set, and Validate will reject that.
			ConfigureDomainInternal(null);
			PolicyContainer.SetPolicy<AppDomainSetup>(hostDomainSetup);
		}

		/// <summary>
		/// Конфигурировать цепочку.
		/// </summary>
		/// <param name="chainName">Имя цепочки.</param>
		/// <param name="qualifiedNames">Квалифицированные имена стратегий, образующих цепочку.</param>
		public void ConfigureChains(string chainName, IEnumerable<string> qualifiedNames)
		{
			// Replaces a chain with the same name; the list is copied when this runs.
			chains[chainName] = new List<string>(qualifiedNames);
		}

		/// <summary>
		/// Конфигурировать цепочку.
		/// </summary>
		/// <param name="chainName">Имя цепочки.</param>
		/// <param name="strategyTypes">Типы стратегий, образующих цепочку.</param>
		public void ConfigureChains(string chainName, IEnumerable<Type> strategyTypes)
		{
			var qualifiedNames = strategyTypes.Select(strategyType => strategyType.AssemblyQualifiedName).ToList();
			ConfigureChains(chainName, qualifiedNames);
		}

		/// <summary>
		/// Конфигурировать карту цепочек.
		/// </summary>
		/// <param name="pChains">Карта цепочек.</param>
		public void ConfigureChains(Dictionary<string, IEnumerable<string>> pChains)
		{
			// Replaces the whole map; it copies the dictionary but still shares the sequences
			// inside it.
			chains = new Dictionary<string, IEnumerable<string>>(pChains);
		}

		/// <summary>
		/// Конфигурировать параметры связи события и цепочки.
		/// </summary>
		/// <param name="eventName">Имя события.</param>
		/// <param name="chainName">Имя цепочки.</param>
		/// <param name="direction">Направление вызова стратегий в цепочке.</param>
		public void ConfigureEventBind(string eventName, string chainName, ApplyDirection direction)
		{
			// Binding the same event name again overwrites the earlier bind instead of throwing.
			eventBinds[eventName] = new EventBind(eventName, chainName, direction);
		}

		/// <summary>
		/// Конфигурировать параметры связи события и цепочки.
		/// </summary>
		/// <param name="eventBind">Параметры связи события и цепочки.</param>
		public void ConfigureEventBind(EventBind eventBind)
		{
			eventBinds[eventBind.EventName] = eventBind;
		}

		/// <summary>
		/// Конфигурировать параметры связей.
		/// </summary>
		/// <param name="pEventBinds">Параметры связей событий и цепочек.</param>
		public void ConfigureEventBinds(IEnumerable<EventBind> pEventBinds)
		{
			// Unlike ConfigureEventBind, Add throws on a duplicate event name, which can leave a
			// partly filled map.
			eventBinds = new Dictionary<string, EventBind>();
			foreach (var bind in pEventBinds)
				eventBinds.Add(bind.EventName, bind);
		}

		/// <summary>
		/// Конфигурировать цепочку хоста.
		/// </summary>
		/// <param name="chainName">Имя цепочки.</param>
		/// <param name="strategyTypes">Типы включенных в цепочку стратегий.</param>
		public void ConfigureEngineChains(string chainName, IEnumerable<Type> strategyTypes)
		{
			var qualifiedNames = strategyTypes.Select(strategyType => strategyType.AssemblyQualifiedName).ToList();
			ConfigureEngineChains(chainName, qualifiedNames);
		}

		/// <summary>
		/// Конфигурировать цепочку хоста.
		/// </summary>
		/// <param name="chainName">Имя цепочки.</param>
		/// <param name="qualifiedNames">Квалифицированные имена включенных в цепочку стратегий.</param>
		public void ConfigureEngineChains(string chainName, IEnumerable<string> qualifiedNames)
		{
			var configured = false;
			// Each built-in chain has two binds, for example BuildUp and TearDown, so both are
			// registered before the strategies are stored.
			foreach (var bind in BuildInEventBinds.Where(bind => bind.ChainName == chainName))
			{
				ConfigureEventBind(bind);
				configured = true;
			}
			// Only the built-in chain names are accepted; the throw happens before the chains map
			// is touched.
			if (!configured) throw new ArgumentException("chainName");

			chains[chainName] = new List<string>(qualifiedNames);
		}

		/// <summary>
		/// Валидация конфигурации.
		/// </summary>
		public override void Validate()
		{
			// Base checks run first; the domain rule below calls PolicyContainer twice for each
			// property.
			base.Validate();

			if (hostType == null)
				throw new ArgumentException("hostType");

			if (hostTypeAssembly == null)
				throw new ArgumentException("hostTypeAssembly");

			// Exactly one of domain and domain setup must be present.
			if (HostDomainSetup == null && HostDomain == null)
				throw new ArgumentException("hostDomainSetup");

			if (HostDomainSetup != null && HostDomain != null)
				throw new ArgumentException("hostDomainSetup");

			InternalValidation();
		}

		/// <summary>
		/// Дополнительная внутренняя валидация.
		/// </summary>
		protected virtual void InternalValidation()
		{
		}

		/// <summary>
		/// Скопировать конфигурацию способа построения для создания нового хоста.
		/// </summary>
		public HostEngineSetup CopyForNewHost()
		{
			// The copy keeps HostName, so it is not given a new Guid name.
			var hostEngineSetup = new HostEngineSetup();
			hostEngineSetup.ConfigureHost(HostName, HostType, HostTypeAssembly);
			if (HostFactory != null)
				hostEngineSetup.HostFactory = HostFactory;
			// The domain setup or the domain itself, whichever this setup holds.
			hostEngineSetup.ConfigureDomain(HostDomainSetup);
			if (HostDomain != null)
				hostEngineSetup.ConfigureDomain(HostDomain);
			hostEngineSetup.ConfigureArgs(hostArgs, Culture, hostEvidence);
			// The chain map and the arguments array are passed through, so the copy shares those
			// inner objects with this setup.
			hostEngineSetup.ConfigureChains(chains);
			hostEngineSetup.ConfigureEventBinds(EventBinds);
			return hostEngineSetup;
		}

		internal void ConfigureDomainInternal(AppDomain hostDomain)
		{
			// Shared by both ConfigureDomain overloads; null means remove the stored domain.
			if (IsReadOnly) throw new InvalidOperationException();
			if (!ReferenceEquals(hostDomain, null))
				PolicyContainer.SetPolicy<AppDomain>(hostDomain);
			else
				PolicyContainer.RemovePolicy<AppDomain>();
		}
	}
}
