using System;
using System.Collections.Generic;
using System.Linq;
using CommonComponents.Properties;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Адаптер для доступа к только для чтения.
	/// </summary>
	public class ReadonlyServiceCollectionAdapter : ServiceCollectionAdapter
	{
		/// <summary>
		/// Format argument {0} receives the blocked service type.
		/// </summary>
		private const string FilterProtectionExceptionMessage = "Данный тип сервиса [{0}] заблокирован фильтром";
        private readonly Predicate<Type> serviceFilter;
		/// <summary>
		/// Used when no filter is given, so every type passes.
		/// </summary>
		private static readonly Predicate<Type> NoFilter = t => true;

		/// <summary>
		/// Адаптер для доступа к только для чтения.
		/// </summary>
		/// <param name="serviceCollection">serviceCollection</param>
		/// <param name="serviceFilter">serviceFilter</param>
		public ReadonlyServiceCollectionAdapter(IServiceCollection serviceCollection, Predicate<Type> serviceFilter = null) : base(serviceCollection)
		{
            // A null filter means no filtering, which keeps the filter calls below free of null
            // checks.
            this.serviceFilter = serviceFilter ?? NoFilter;
		}

		#region Mutable operations

        /// <summary>
        /// Добавить службу.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <param name="serviceInstance">serviceInstance</param>
        public override void Add(Type serviceType, object serviceInstance)
		{
            // Each mutating member throws ReadOnlyException, so the wrapped collection cannot be
            // changed through this adapter.
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
		}

        /// <summary>
        /// Добавить службу.
        /// </summary>
        /// <param name="serviceInstance">serviceInstance</param>
        /// <typeparam name="TService">TService</typeparam>
        public override void Add<TService>(TService serviceInstance)
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить новую службу.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <param name="registerAs">registerAs</param>
        /// <returns>Результат.</returns>
        public override object AddNew(Type serviceType, Type registerAs)
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить новую службу с пометкой ecквивалентности Service и RegisterAs.
        /// </summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <typeparam name="TRegisterAs">TRegisterAs</typeparam>
        /// <returns>результат</returns>
        public override TRegisterAs AddNew<TService, TRegisterAs>()
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить новую singleton службу с пометкой ecквивалентности Service и RegisterAs
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <returns>результат</returns>
        public override object AddNew(Type serviceType)
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить новую singleton службу с пометкой Service == RegisterAs
        /// </summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <returns>результат</returns>
        public override TService AddNew<TService>()
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить службу по запросу.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <param name="registerAs">registerAs</param>
        public override void AddOnDemand(Type serviceType, Type registerAs)
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить службу по запросу.
        /// </summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <typeparam name="TRegisterAs">TRegisterAs</typeparam>
        public override void AddOnDemand<TService, TRegisterAs>()
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить singleton службу по запросу.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        public override void AddOnDemand(Type serviceType)
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Добавить singleton службу по запросу.
        /// </summary>
        /// <typeparam name="TService">TService</typeparam>
        public override void AddOnDemand<TService>()
        {
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

        /// <summary>
        /// Создать дочернюю коллекцию.
        /// </summary>
        /// <returns>Результат.</returns>
        public override IServiceCollection CreateChildServiceCollection()
        {
            // Child collections are refused too, since a child would give the caller a writable
            // scope.
            throw new ReadOnlyException(Resources.ReadonlyServiceCollectionMessage);
        }

		#endregion

        /// <summary>
        /// Содержит службу с данным типом.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <returns>Содержится или нет.</returns>
	    public override bool Contains(Type serviceType)
	    {
	        // A type blocked by the filter looks absent even when the wrapped collection has it.
	        return serviceFilter(serviceType) && ServiceCollection.Contains(serviceType);
	    }

        /// <summary>
        /// Содержит службу с данным типом.
        /// </summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <returns>Содержится или нет.</returns>
        public override bool Contains<TService>()
	    {
	        return serviceFilter(typeof(TService)) && ServiceCollection.Contains<TService>();
	    }

        /// <summary>Returns owned element by type.</summary>
        /// <param name="serviceType">serviceType</param>
        /// <returns>Results.</returns>
        /// <exception cref="System.ArgumentException">Serivces contains services as singleton instance and as instance for resolving.</exception>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Service for given service type not found.</exception>
	    public override object Get(Type serviceType)
	    {
	        if (serviceFilter(serviceType))
	            return ServiceCollection.Get(serviceType);
	        // Blocked types throw the same KeyNotFoundException as missing ones, so callers cannot
	        // tell the two apart.
	        throw new KeyNotFoundException(string.Format(FilterProtectionExceptionMessage, serviceType));
	    }

        /// <summary>Returns owned element by type.</summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <returns>Results.</returns>
        /// <exception cref="System.ArgumentException">Serivces contains services as singleton instance and as instance for resolving.</exception>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Service for given service type not found.</exception>
        public override TService Get<TService>()
	    {
	        if (serviceFilter(typeof(TService)))
	            return ServiceCollection.Get<TService>();
	        throw new KeyNotFoundException(string.Format(FilterProtectionExceptionMessage, typeof(TService)));
	    }

        /// <summary>Tries to get owned element by type.</summary>
        /// <param name="serviceType">serviceType</param>
        /// <param name="serviceInstance">serviceInstance</param>
        /// <returns>Results.</returns>
        /// <exception cref="System.ArgumentException">Serivces contains services as singleton instance and as instance for resolving.</exception>
	    public override bool TryGet(Type serviceType, out object serviceInstance)
	    {
            // The out value is set before the check, because the short circuit skips the inner
            // call when the filter rejects the type.
            serviceInstance = null;
            return serviceFilter(serviceType) && ServiceCollection.TryGet(serviceType, out serviceInstance);
	    }

        /// <summary>Tries to get owned element by type.</summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <param name="serviceInstance">serviceInstance</param>
        /// <returns>Results.</returns>
        /// <exception cref="System.ArgumentException">Serivces contains services as singleton instance and as instance for resolving.</exception>
        public override bool TryGet<TService>(out TService serviceInstance)
	    {
            serviceInstance = default(TService);
            // A filtered type returns false with default(TService).
            return serviceFilter(typeof(TService)) && ServiceCollection.TryGet(out serviceInstance);
	    }

        /// <summary>Resolves the <see cref="System.Object"/> with the specified type.</summary>
        /// <param name="serviceType">serviceType</param>
        /// <returns>Results.</returns>
        public override object Resolve(Type serviceType)
	    {
	        if (serviceFilter(serviceType))
	            return ServiceCollection.Resolve(serviceType);
	        // A blocked type throws the InvalidOperationException of a service that is not found.
	        throw new InvalidOperationException(string.Format(FilterProtectionExceptionMessage, serviceType));
	    }

        /// <summary>Resolves the <see cref="System.Object"/> with the specified type.</summary>
        /// <typeparam name="TService">TService</typeparam>
        /// <returns>Results.</returns>
	    public override TService Resolve<TService>()
	    {
	        if (serviceFilter(typeof(TService)))
	            return ServiceCollection.Resolve<TService>();
	        throw new InvalidOperationException(string.Format(FilterProtectionExceptionMessage, typeof(TService)));
	    }

        /// <summary>
        /// Получить службу.
        /// </summary>
        /// <param name="serviceType">serviceType</param>
        /// <returns>Результат.</returns>
	    public override object GetService(Type serviceType)
	    {
	        // Follows the IServiceProvider convention: a blocked type gives null instead of an
	        // exception.
	        return serviceFilter(serviceType) ? ServiceCollection.GetService(serviceType) : null;
	    }
	}
}
