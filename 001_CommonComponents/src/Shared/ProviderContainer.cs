using System;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Контейнер для хранения экземпляров провайдеров.
    /// </summary>
    /// <typeparam name="TRegisterAsType">
    /// Абстрактный тип провайдера.
    /// </typeparam>
    public sealed class ProviderContainer<TRegisterAsType> : WeakRefProviderContainerBase<TRegisterAsType>
    {
        /// <summary>
        /// Инициализирует экземпляр класса ProviderContainer`1.
        /// </summary>
        /// <param name="providerId">
        /// Уникальный идентификатор провайдера.
        /// </param>
        /// <param name="factory">
        ///     Механизм создания провайдера.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Механизм создания провайдера - <c>null</c>.
        /// </exception>
        public ProviderContainer(string providerId, IProviderFactory factory)
            : base(providerId)
        {
            // The factory is called at once and only once. Its result is cast with a runtime
            // check, so a mismatched type throws InvalidCastException.
            if(factory == null) throw new ArgumentNullException("factory");

            SaveProvider((TRegisterAsType)factory.CreateInstance(providerId));
        }

        /// <summary>
        /// Инициализирует экземпляр класса ProviderContainer`1.
        /// </summary>
        /// <param name="providerId">
        /// Уникальный идентификатор провайдера.
        /// </param>
        /// <param name="providerInstance">
        /// Экземпляр провайдера, который должен хранить контейнер.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Экземпляр провайдера - <c>null</c>.
        /// </exception>
        public ProviderContainer(string providerId, TRegisterAsType providerInstance)
            : base(providerId)
        {
            if(ReferenceEquals(providerInstance, null)) throw new ArgumentNullException("providerInstance");

            SaveProvider(providerInstance);
        }

        /// <summary>
        ///     Метод попытки извлечения провайдера из контейнера.
        /// </summary>
        /// <param name="provider">
        ///     Извлекаемый провайдер.
        /// </param>
        /// <returns>
        ///     <c>True</c> в случае успешного извлечения провайдера.
        /// </returns>
        public override bool TryGetProvider(out TRegisterAsType provider)
        {
            provider = default(TRegisterAsType);
            // While the container is waiting for removal, it reports failure and gives the default
            // value.
            if(WaitRemove) return false;
            
            provider = RestoreProvider();
            return true;
        }
    }
}
