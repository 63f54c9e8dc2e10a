using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Представляет собой контейнер для списков политик.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("PolicyContainer: Count = {policyLists.Count}")]
	[DebuggerTypeProxy(typeof(PolicyContainerDebugView))]
	public sealed class PolicyContainer : IPolicyContainer
	{
		/// <summary>
		/// Serializes writers only; reads go straight to policyLists, which is replaced whole and
		/// never mutated in place by Add or Acquire.
		/// </summary>
		private readonly object lockObject = new object();

		/// <summary>
		/// Отображает тип политики на соответствующий список политик.
		/// </summary>
		private Dictionary<Type, IPolicyList> policyLists = new Dictionary<Type, IPolicyList>();

		private readonly IPolicyContainerBase innerPolicyContainer;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="PolicyContainer"/>.
		/// </summary>
		public PolicyContainer()
			: this(null)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="PolicyContainer"/> зависимым от конекста контейнером политик, участвующим в алгоритме поиска.
		/// </summary>
		/// <param name="innerList">Контейнер политик, задействованный в участвующим в алгоритме поиска.</param>
		public PolicyContainer(IPolicyContainerBase innerList)
		{
			// A null inner container is replaced by NullPolicyContainer so lookups can always
			// delegate without null checks.
			this.innerPolicyContainer = innerList ?? new NullPolicyContainer();
		}

		/// <summary>
		/// Добавляет список политик этому контейнеру.
		/// </summary>
		/// <param name="list">Добавляемый список политик.</param>
		/// <exception cref="ArgumentException">Список политик с таким же интерфейсом политик уже существует в данном контейнере.</exception>
		public void Add(IPolicyList list)
		{
			if (list == null)
			{
				throw new ArgumentNullException("list");
			}

			if (list.PolicyInterfaceType == null)
			{
				throw new ArgumentException("Необходимое для работы свойство [PolicyInterfaceType] не инициализировано.", "list");
			}

			IPolicyList tmp;
			// Fast lock-free check; the check is repeated under the lock because another thread
			// may add the same type in between.
			if (this.TryGet(list.PolicyInterfaceType, out tmp))
			{
				throw new ArgumentException(String.Format("Контейнер политик уже содержит список политик с типом: [{0}].", list.PolicyInterfaceType), "list");
			}

			lock (this.lockObject)
			{
				if (this.TryGet(list.PolicyInterfaceType, out tmp))
				{
					throw new ArgumentException(String.Format("Контейнер политик уже содержит список политик с типом: [{0}].", list.PolicyInterfaceType), "list");
				}

				// Clone, add, then swap, so readers enumerating the old dictionary are not
				// disturbed.
				var newLists = this.ClonePolicies();
				newLists.Add(list.PolicyInterfaceType, list);

				this.SwapPolicies(newLists);
			}
		}

		/// <summary>
		/// Добавляет список политик этому контейнеру.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, отвечающие за которые обслуживает указанный список.</typeparam>
		/// <param name="list">Добавляемый список политик.</param>
		/// <exception cref="ArgumentException">Список политик с таким же интерфейсом политик уже существует в данном контейнере.</exception>
		public void Add<TPolicyInterface>(IPolicyList<TPolicyInterface> list)
			where TPolicyInterface : IPolicy
		{
			this.Add((IPolicyList)list);
		}

		/// <summary>
		/// Удаляет список политик из контейнера.
		/// </summary>
		/// <param name="policyInterface">Интерфейс списка политик - удаляется соответствующий что существует в контейнере список.</param>
		/// <remarks>
		/// Если список политик не принадлежит контейнеру, то никаких действий не производится.
		/// </remarks>
		public void Remove(Type policyInterface)
		{
			lock (this.lockObject)
			{
				var newLists = this.ClonePolicies();
				newLists.Remove(policyInterface);

				this.SwapPolicies(newLists);
			}
		}

		/// <summary>
		/// Удаляет список политик из контейнера.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс списка политик, который надо удалить из контейнера.</typeparam>
		/// <remarks>
		/// Если список политик не принадлежит контейнеру, то никаких действий не производится.
		/// </remarks>
		public void Remove<TPolicyInterface>()
		{
			this.Remove(typeof(TPolicyInterface));
		}

		/// <summary>
		/// Проверяет - содержит ли контейнер список политик с заданным типом интерфейса для поиска.
		/// </summary>
		/// <param name="policyInterface">Интерфейс политики, для которой необходимо проверить наличие в контейнере списка политик.</param>
		/// <returns><c>true</c>, если список политик, отвечающих за указанный интерфейс политик, уже существует, и <c>false</c> - в противносм случае.</returns>
		public bool Contains(Type policyInterface)
		{
			return this.Contains(policyInterface, true);
		}

		/// <summary>
		/// Проверяет - содержит ли контейнер список политик с заданным типом интерфейса для поиска.
		/// </summary>
		/// <param name="policyInterface">Интерфейс политики, для которой необходимо проверить наличие в контейнере списка политик.</param>
		/// <param name="localOnly"><c>true</c>, если контейнер должен проверить наличие списка политик только в своей локальной области видимости; <c>false</c> - если проверять можно во внешних контейнерах.</param>
		/// <returns><c>true</c>, если список политик, отвечающих за указанный интерфейс политик, уже существует, и <c>false</c> - в противносм случае.</returns>
		public bool Contains(Type policyInterface, bool localOnly)
		{
			if (policyInterface == null)
			{
				throw new ArgumentNullException("policyInterface");
			}

			if (this.policyLists.ContainsKey(policyInterface))
			{
				return true;
			}

			// Inner containers are consulted only when localOnly is false, and then also
			// non-locally.
			return localOnly ? false : this.innerPolicyContainer.Contains(policyInterface, false);
		}

		/// <summary>
		/// Проверяет - содержит ли контейнер список политик с заданным типом интерфейса для поиска.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, для которой необходимо проверить наличие в контейнере списка политик.</typeparam>
		/// <returns><c>true</c>, если список политик, отвечающих за указанный интерфейс политик, уже существует, и <c>false</c> - в противносм случае.</returns>
		public bool Contains<TPolicyInterface>()
			where TPolicyInterface : IPolicy
		{
			return this.Contains<TPolicyInterface>(true);
		}

		/// <summary>
		/// Проверяет - содержит ли контейнер список политик с заданным типом интерфейса для поиска.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, для которой необходимо проверить наличие в контейнере списка политик.</typeparam>
		/// <param name="localOnly"><c>true</c>, если контейнер должен проверить наличие списка политик только в своей локальной области видимости; <c>false</c> - если проверять можно во внешних контейнерах.</param>
		/// <returns><c>true</c>, если список политик, отвечающих за указанный интерфейс политик, уже существует, и <c>false</c> - в противносм случае.</returns>
		public bool Contains<TPolicyInterface>(bool localOnly)
			where TPolicyInterface : IPolicy
		{
			return this.Contains(typeof(TPolicyInterface), localOnly);
		}

		/// <summary>
		/// Получает список политик для заданного интерфейса политики.
		/// </summary>
		/// <param name="policyInterface">Интерфейс политики, для которой необходимо получить список политик.</param>
		/// <returns>Экземпляр класса <see cref="IPolicyList"/> для заданного интерфейса политики.</returns>
		/// <exception cref="KeyNotFoundException">Отсутствует список политик с заданным интерфейсом.</exception>
		/// <seealso cref="TryGet(Type, out IPolicyList)"/>
		public IPolicyList Get(Type policyInterface)
		{
			IPolicyList list;

			// Looks only in this container, not in the inner one.
			if (!this.TryGet(policyInterface, out list))
			{
				throw new KeyNotFoundException();
			}

			return list;
		}

		/// <summary>
		/// Получает список политик для заданного интерфейса политики. Если нужный список политик отсутствует в текущем контейнере политик, то он будет создан.
		/// </summary>
		/// <param name="policyInterface">Интерфейс политики, для которой необходимо получить список политик.</param>
		/// <returns>Экземпляр класса <see cref="IPolicyList"/> для заданного интерфейса политики.</returns>
		public IPolicyList Acquire(Type policyInterface)
		{
			IPolicyList list;
			if (this.TryGet(policyInterface, out list))
			{
				return list;
			}
			else
			{
				lock (this.lockObject)
				{
					// Double-checked: another thread may have created the list while this one
					// waited for the lock.
					if (this.TryGet(policyInterface, out list))
					{
						return list;
					}

					// Builds PolicyList<policyInterface>; a type unsuitable as its generic
					// argument throws here.
					var listType = typeof(PolicyList<>).MakeGenericType(policyInterface);

					// The new list is given the inner container so its own lookups can fall back
					// to it.
					list = (IPolicyList)Activator.CreateInstance(listType, new object[] { this.innerPolicyContainer });

					var newLists = this.ClonePolicies();
					newLists.Add(policyInterface, list);

					this.SwapPolicies(newLists);
					return list;
				}
			}
		}

		/// <summary>
		/// Получает список политик для заданного интерфейса политики.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, для которой необходимо получить список политик.</typeparam>
		/// <returns>Экземпляр класса <see cref="IPolicyList&lt;TPolicyInterface&gt;"/> для указанного интерфейса политики.</returns>
		/// <exception cref="KeyNotFoundException">Отсутствует список политик с заданным интерфейсом.</exception>
		/// <seealso cref="TryGet&lt;TPolicyInterface&gt;(out IPolicyList&lt;TPolicyInterface&gt;)"/>
		public IPolicyList<TPolicyInterface> Get<TPolicyInterface>()
			where TPolicyInterface : IPolicy
		{
			return (IPolicyList<TPolicyInterface>)this.Get(typeof(TPolicyInterface));
		}

		/// <summary>
		/// Пытается получить список политик для заданного интерфейса политики
		/// </summary>
		/// <param name="policyInterface">Интерфейс политики, для которой необходимо получить список политик.</param>
		/// <param name="list">Если поиск увенчался успехом - то в этом параметре будет возвращён список политик; в противном случае - параметр будет установлен в <c>null</c>.</param>
		/// <returns> <c>true</c> - в случае успешного обнаружения и извлечения запрошенного списка политик для указанного интерфейса; <c>false</c> - если список политик не удалось найти.</returns>
		public bool TryGet(Type policyInterface, out IPolicyList list)
		{
			return this.policyLists.TryGetValue(policyInterface, out list);
		}

		/// <summary>
		/// Пытается получить список политик для заданного интерфейса политик
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, для которой необходимо получить список политик.</typeparam>
		/// <param name="list">Если поиск увенчался успехом - то в этом параметре будет возвращён список политик; в противном случае - параметр будет установлен в <c>null</c>.</param>
		/// <returns><c>true</c> - в случае успешного обнаружения и извлечения запрошенного списка политик для указанного интерфейса; <c>false</c> - если список политик не удалось найти.</returns>
		public bool TryGet<TPolicyInterface>(out IPolicyList<TPolicyInterface> list)
			where TPolicyInterface : IPolicy
		{
			IPolicyList tmpList;
			if (!this.TryGet(typeof(TPolicyInterface), out tmpList))
			{
				list = null;
				return false;
			}
			else
			{
				// The cast assumes a list registered under TPolicyInterface implements
				// IPolicyList<TPolicyInterface>; otherwise it throws InvalidCastException.
				list = (IPolicyList<TPolicyInterface>)tmpList;
				return true;
			}
		}

		/// <summary>
		/// Получает список политик для заданного интерфейса политик. Если нужный список политик отсутствует в текущем контейнере политик, то он будет создан.
		/// </summary>
		/// <typeparam name="TPolicyInterface">Интерфейс политики, для которой необходимо получить список политик.</typeparam>
		/// <returns>Экземпляр класса <see cref="IPolicyList&lt;TPolicyInterface&gt;"/> для указанного интерфейса политики.</returns>
		public IPolicyList<TPolicyInterface> Acquire<TPolicyInterface>()
			where TPolicyInterface : IPolicy
		{
			return (IPolicyList<TPolicyInterface>)this.Acquire(typeof(TPolicyInterface));
		}

		/// <summary>
		/// Очищает контейнер от запомненных списков политик.
		/// </summary>
		public void Clear()
		{
			// Swaps in a new empty dictionary, so enumerators over the old one keep working.
			lock (this.lockObject)
			{
				this.SwapPolicies(new Dictionary<Type, IPolicyList>());
			}
		}

		/// <summary>
		/// Получает количество списков политик в контейнере.
		/// </summary>
		public int Count
		{
			get
			{
				return this.policyLists.Count;
			}
		}

		/// <summary>
		/// Получает перечислитель для всех хранимых в контейнере списков политик.
		/// </summary>
		/// <returns>Перечислитель для всех хранимых в контейнере списков политик.</returns>
		public IEnumerator<KeyValuePair<Type, IPolicyList>> GetEnumerator()
		{
			// Enumerates whatever dictionary is current at the call; later swaps are not
			// reflected.
			return this.policyLists.GetEnumerator();
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return this.policyLists.GetEnumerator();
		}

		/// <summary>
		/// Получает контейнер политик, задействованный в текущем.
		/// </summary>
		public IPolicyContainerBase InnerPolicyContainer
		{
			get { return this.innerPolicyContainer; }
		}

		private Dictionary<Type, IPolicyList> ClonePolicies()
		{
			return new Dictionary<Type, IPolicyList>(this.policyLists);
		}

		private void SwapPolicies(Dictionary<Type, IPolicyList> newPolicies)
		{
			this.policyLists = newPolicies;
			// Makes the new reference visible to other threads before callers continue.
			Thread.MemoryBarrier();
		}

		internal sealed class PolicyContainerDebugView
		{
			private readonly PolicyContainer dict;

			public PolicyContainerDebugView(PolicyContainer dictionary)
			{
				if (dictionary == null)
				{
					throw new ArgumentNullException("dictionary");
				}

				this.dict = dictionary;
			}

			[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
			public KeyValuePair<Type, IPolicyList>[] Items
			{
				get
				{
					// Snapshot array of the current dictionary for the debugger view.
					return this.dict.policyLists.ToArray();
				}
			}
		}
	}
}
