using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonComponents.CompositeEnvironment
{
	/// <summary>
	/// Представляет описание конфигурации окружения для приложения.
	/// </summary>
	[Serializable]
	public sealed class EnvironmentInfo
	{
		private readonly List<KeyValuePair<string, object>> attrs;

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="EnvironmentInfo"/>. 
		/// </summary>
		/// <param name="enviId"><see cref="Guid"/> конфигурации приложения.</param>
		/// <param name="enviName">Уникальное имя конфигурации.</param>
		/// <param name="attributes">Словарь свойств, ассоциированных с конфигурацией.</param>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="enviId"/> имеет значение, зарезервированное как <see cref="Guid.Empty"/>.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="enviName"/>  == null.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="attributes"/> == null.</exception>
		public EnvironmentInfo(Guid enviId, string enviName, IEnumerable<KeyValuePair<string, object>> attributes)
		{
			// Guid.Empty is reserved and rejected.
			if (enviId == Guid.Empty)
			{
				throw new ArgumentOutOfRangeException("enviId");
			}

			// An empty name is rejected too, though the exception type is ArgumentNullException.
			if (string.IsNullOrEmpty(enviName))
			{
				throw new ArgumentNullException("enviName");
			}

			this.Id = enviId;
			this.Name = enviName;
			// Copies the sequence so later changes to the caller's source do not affect this
			// instance; a null attributes argument throws here.
			this.attrs = attributes.ToList();
		}

		/// <summary>
		/// Получает <see cref="Guid"/> конфигурации приложения.
		/// </summary>
		public Guid Id { get; set; }

		/// <summary>
		/// Получает уникальное имя.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Получает список свойств, ассоциированных с данной конфигурацией.
		/// </summary>
		public IEnumerable<KeyValuePair<string, object>> Attributes
		{
			get
			{
				// Yields items one by one so callers cannot cast the result back to the internal
				// list and modify it.
				foreach (var item in this.attrs)
				{
					yield return item;
				}
			}
		}
	}
}
