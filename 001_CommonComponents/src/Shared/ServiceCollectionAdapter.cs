using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using CommonComponents.CompositeEnvironment;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Адаптер <see cref="IServiceCollection"/>.
	/// </summary>
	public abstract class ServiceCollectionAdapter : IServiceCollection, IExportLocator
	{
		#region Private fields

		/// <summary>
		/// Коллекция компонентов.
		/// </summary>
		protected readonly IServiceCollection ServiceCollection;

		/// <summary>
		/// Позволяет получить компонент, удоводлетворяющий спецификации.
		/// </summary>
		private readonly IExportLocator exportLocator;

		#endregion

		#region Constructor
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ServiceCollectionAdapter"/>
		/// </summary>
		/// <param name="serviceCollection">Коллекция компонентов.</param>
		protected ServiceCollectionAdapter(IServiceCollection serviceCollection)
		{
			// ReferenceEquals keeps an overloaded equality operator on the concrete collection
			// from affecting the null check.
			if (ReferenceEquals(serviceCollection, null))
			{
				throw new ArgumentNullException("serviceCollection");
			}

			ServiceCollection = serviceCollection;
			// The wrapped collection is not required to implement IExportLocator; when it does
			// not, the field stays null and the failure is deferred to the first GetExports call
			// instead of happening here.
			exportLocator = ServiceCollection as IExportLocator;
		}
		#endregion

		#region Public members

		/// <summary>
		/// Добавить экземпляр типа
		/// </summary>
		/// <param name="serviceType">Тип</param>
		/// <param name="serviceInstance">Экземпляр типа</param>
		public virtual void Add(Type serviceType, object serviceInstance)
		{
			// Every member delegates to the wrapped collection unchanged. Derived adapters
			// override only the members whose behaviour they change, and all other members keep
			// the inner collection's semantics, including its exceptions.
			ServiceCollection.Add(serviceType, serviceInstance);
		}

		/// <summary>
		/// Добавить экземпляр типа
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		/// <param name="serviceInstance">Экземпляр типа</param>
		public virtual void Add<TService>(TService serviceInstance)
		{
			ServiceCollection.Add(serviceInstance);
		}


		/// <summary>
		/// Заполняет контекст экземпляром типа
		/// </summary>
		/// <param name="serviceType">Тип</param>
		/// <param name="registerAs">Регистрировать экземпляр типа как указанный тип</param>
		/// <returns>Экземпляр типа</returns>
		public virtual object AddNew(Type serviceType, Type registerAs)
		{
			return ServiceCollection.AddNew(serviceType, registerAs);
		}

		/// <summary>
		/// Заполняет контекст экземпляром типа
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		/// <typeparam name="TRegisterAs">Регистрировать экземпляр типа как указанный тип</typeparam>
		/// <returns>Экземпляр типа</returns>
		public virtual TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs
		{
			return ServiceCollection.AddNew<TService, TRegisterAs>();
		}

		/// <summary>
		/// Заполняет контейнер экземпляром типа
		/// </summary>
		/// <param name="serviceType">Тип</param>
		/// <returns>Экземпляр типа</returns>
		public virtual object AddNew(Type serviceType)
		{
			return ServiceCollection.AddNew(serviceType);
		}

		/// <summary>
		/// Заполняет контекст экземпляром типа
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		/// <returns>Экземпляр типа</returns>
		public virtual TService AddNew<TService>()
		{
			return ServiceCollection.AddNew<TService>();
		}

		/// <summary>
		/// Добавляет в коллекцию тип для отложенного создания
		/// </summary>
		/// <param name="serviceType">Тип</param>
		/// <param name="registerAs">Регистрировать экземпляр типа как указанный тип</param>
		public virtual void AddOnDemand(Type serviceType, Type registerAs)
		{
			ServiceCollection.AddOnDemand(serviceType, registerAs);
		}

		/// <summary>
		/// Добавляет в коллекцию тип для отложенного создания
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		/// <typeparam name="TRegisterAs">Регистрировать экземпляр типа как указанный тип</typeparam>
		public virtual void AddOnDemand<TService, TRegisterAs>()
			where TService : TRegisterAs
		{
			ServiceCollection.AddOnDemand<TService, TRegisterAs>();
		}

		/// <summary>
		/// Добавляет в коллекцию тип для отложенного создания
		/// </summary>
		/// <param name="serviceType">Тип</param>
		public virtual void AddOnDemand(Type serviceType)
		{
			ServiceCollection.AddOnDemand(serviceType);
		}

		/// <summary>
		/// Добавляет в коллекцию тип для отложенного создания
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		public virtual void AddOnDemand<TService>()
		{
			ServiceCollection.AddOnDemand<TService>();
		}

		/// <summary>
		/// Создать дочернюю коллекцию компонентов
		/// </summary>
		/// <returns>Дочерняя коллекция компонентов</returns>
		public virtual IServiceCollection CreateChildServiceCollection()
		{
			// The child collection comes from the wrapped collection itself, so it is not wrapped
			// in this adapter and overrides here do not apply to it.
			return ServiceCollection.CreateChildServiceCollection();
		}


		/// <summary>
		/// Возвращает признак наличия сервиса с указанный типом
		/// </summary>
		/// <param name="serviceType">Тип</param>
		/// <returns>Признак наличия сервиса</returns>
		public virtual bool Contains(Type serviceType)
		{
			return ServiceCollection.Contains(serviceType);
		}

		/// <summary>
		/// Возвращает признак наличия сервиса с указанный типом
		/// </summary>
		/// <typeparam name="TService">Тип</typeparam>
		/// <returns>Признак наличия сервиса</returns>
		public virtual bool Contains<TService>()
		{
			return ServiceCollection.Contains<TService>();
		}
		#endregion

		#region Implementation of IReadOnlyServiceCollection
		/// <summary>
		/// Получить сервис заданного типа из контейнера
		/// </summary>
		/// <param name="serviceType">Тип интерфейса/базового класса компонента для поиска</param>
		/// <returns>Запрошеный сервис.</returns>
		public virtual object Get(Type serviceType)
		{
			return ServiceCollection.Get(serviceType);
		}

		/// <summary>
		/// Получить сервис заданного типа из контейнера
		/// </summary>
		/// <typeparam name="TService">Тип интерфейса/базового класса компонента для поиска</typeparam>
		/// <returns>Запрошеный сервис.</returns>
		public virtual TService Get<TService>()
		{
			return ServiceCollection.Get<TService>();
		}

		/// <summary>
		/// Попытаться получить сервис заданного типа из контейнера
		/// </summary>
		/// <param name="serviceType">Тип интерфейса/базового класса компонента для поиска</param>
		/// <param name="serviceInstance">При успешном завершении метода - запрошеный сервис. Иначе - <c>null</c>.</param>
		/// <returns>Если запрошеный сервис найден - <c>true</c>, иначе - <c>false</c>.</returns>
		public virtual bool TryGet(Type serviceType, out object serviceInstance)
		{
			return ServiceCollection.TryGet(serviceType, out serviceInstance);
		}

		/// <summary>
		/// Попытаться получить сервис заданного типа из контейнера
		/// </summary>
		/// <typeparam name="TService">Тип интерфейса/базового класса компонента для поиска</typeparam>
		/// <param name="serviceInstance">При успешном завершении метода - запрошеный сервис. Иначе - <c>null</c>.</param>
		/// <returns>Если запрошеный сервис найден - <c>true</c>, иначе - <c>false</c>.</returns>
		public virtual bool TryGet<TService>(out TService serviceInstance)
		{
			return ServiceCollection.TryGet(out serviceInstance);
		}

		/// <summary>
		/// Резолвить сервис по указанному типу.
		/// </summary>
		/// <param name="serviceType">Тип.</param>
		/// <returns>Дополнительно обработанный сервис.</returns>
		/// <exception cref="InvalidOperationException">Сервис соответствующий типу <paramref name="serviceType"/> не найден.</exception>
		/// <exception cref="InvalidCastException">Провайдер возвратил объект, который не может быть преобразован в <paramref name="serviceType"/>.</exception>
		/// <exception cref="NullReferenceException">Контейнер не поддерживает перерегистрацию (<see cref="Resolve(Type)"/>).</exception>
		/// <exception cref="NotSupportedException">Резолвинг сервиса по его типу <paramref name="serviceType"/> не поддерживается.</exception>
		public virtual object Resolve(Type serviceType)
		{
			// Resolve forwards to the wrapped collection, so any exceptions listed above come from
			// the inner collection rather than from this adapter.
			return ServiceCollection.Resolve(serviceType);
		}

		/// <summary>
		/// Резолвить сервис по указанному типу.
		/// </summary>
		/// <typeparam name="TService">Тип.</typeparam>
		/// <returns>Дополнительно обработанный сервис.</returns>
		/// <exception cref="InvalidOperationException">Сервис соответствующий типу <typeparamref name="TService"/> не найден.</exception>
		/// <exception cref="NullReferenceException">Контейнер не поддерживает перерегистрацию (<see cref="Resolve{TService}()"/>).</exception>
		/// <exception cref="NotSupportedException">Резолвинг сервиса по его типу <typeparamref name="TService"/> не поддерживается.</exception>
		public virtual TService Resolve<TService>()
		{
			return ServiceCollection.Resolve<TService>();
		}
		#endregion

		#region Implementation of IServiceProvider
		/// <summary>
		/// Возвращает объект сервиса запрашиваемого типа.
		/// </summary>
		/// <param name="serviceType">Тип сервиса.</param>
		/// <returns>Объект сервиса запрошенного типа.</returns>
		public virtual object GetService(Type serviceType)
		{
			return ServiceCollection.GetService(serviceType);
		}
		#endregion

		#region Implementation of IExportLocator
		/// <summary>
		/// Позволяет получить компонент, удоводлетворяющий спецификации.
		/// </summary>
		/// <param name="definition">Спецификация на данные.</param>
		IEnumerable<Export> IExportLocator.GetExports(ImportDefinition definition)
		{
			// Export lookup needs the wrapped collection to be an export locator as well. When it
			// is not, this throws InvalidOperationException naming both the adapter type and the
			// wrapped type, so the misconfigured pairing can be identified.
			if (ReferenceEquals(exportLocator, null))
			{
				throw new InvalidOperationException(string.Format(
					"Ошибка получения компонентов в среде \"{0}\". Родитель \"{1}\" не реализует контракт \"{2}\".",
					GetType().FullName, ServiceCollection.GetType().FullName, typeof(IExportLocator).FullName));
			}

			return exportLocator.GetExports(definition);
		}
		#endregion
	}
}
