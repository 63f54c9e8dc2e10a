using System;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Базовый класс контейнера провайдеров с поддержкой слабых ссылок на провайдер.
	/// </summary>
	/// <typeparam name="TRegisterAsType">Тип регистрации провайдера в контейнере.</typeparam>
	public abstract class WeakRefProviderContainerBase<TRegisterAsType> : ProviderContainerBase<TRegisterAsType>
	{
		/// <summary>
		/// Only one of these fields is set per save, depending on whether the provider type carries
		/// the weak-reference attribute.
		/// </summary>
		private TRegisterAsType provider;
		private WeakReference weakReference;

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="WeakRefProviderContainerBase{TRegisterAsType}"/>.
		/// </summary>
		/// <param name="providerId">Идентификатор провайдера.</param>
		/// <remarks>
		/// Устанавливает контейнеру признак обработки провайдеров с поддержкой слабых ссылок.
		/// </remarks>
		protected WeakRefProviderContainerBase(string providerId) : base(providerId)
		{
		}

		/// <summary>
		/// Сохранить провайдер.
		/// </summary>
		/// <param name="pProvider">Провайдер.</param>
		protected void SaveProvider(TRegisterAsType pProvider)
		{
			if (ReferenceEquals(pProvider, null)) throw new ArgumentNullException("pProvider");

			// The attribute is looked up on the runtime type only, with inherit set to false, so a
			// subclass of a marked provider is kept by strong reference unless it is marked
			// itself.
			bool isWeakRefProvider = pProvider.GetType().IsDefined(typeof(WeakReferenceProviderAttribute), false);

			weakReference = null;
			if (isWeakRefProvider)
				weakReference = new WeakReference(pProvider);
			else
				provider = pProvider;

			// Saving again drops an earlier weak reference, so RestoreProvider returns the
			// provider saved last.
			IsKeepProvider = true;
		}

		/// <summary>
		/// Восстановить провайдер.
		/// </summary>
		/// <returns>Провайдер.</returns>
		protected TRegisterAsType RestoreProvider()
		{
			// Calling this before any SaveProvider throws InvalidOperationException.
			if (!IsKeepProvider) { throw new InvalidOperationException(); }

			// For a weakly held provider the result is null once the garbage collector has
			// reclaimed it, and callers must handle that null.
			if (weakReference != null)
				return (TRegisterAsType)weakReference.Target;
			else
				return provider;
		}

		/// <summary>
		/// Возвращает/устанавливает признак доступности провайдера.
		/// </summary>
		protected bool IsKeepProvider { get; private set; }


		/// <summary>
		/// Проверяет, что провайдер не обработанно удален.
		/// </summary>
		/// <remarks>
		/// Контейнер работает со слабыми ссылками.
		/// Если сборщик мусора вычистил провайдер, котрый не был удален из контейнера,
		/// то контейнер считается не валидным, так как его схема не содержит корректного графа ссылок.
		/// Контейнер нужно пересоздать.
		/// </remarks>
		public override bool WaitRemove
		{
			// This is true only when the provider was saved weakly and has since been collected. A
			// strongly held provider never makes it true.
			get { return IsKeepProvider && weakReference != null && !weakReference.IsAlive; }
		}
	}
}
