using System.Collections.Generic;

using CommonComponents.Shared;

namespace CommonComponents.Caching
{
	/// <summary>
	/// Содержит методы-расширения для интерфеса <see cref="ICacheContext"/>.
	/// </summary>
	public static class CacheContextExtension
	{
		/// <summary>
		/// Получает указанный регион кэша, если он существует.
		/// </summary>
		/// <param name="cache">Кэш, в котором необходимо найти регион.</param>
		/// <returns>Регион кэша, имя которого соответствует <paramref name="regionName"/>, или <c>null</c> если регион не найден.</returns>
		public static ICacheRegion AcquireRegion(this ICacheContext cache, string regionName)
		{
			// Passes create = false, so a missing region yields null instead of being created.
			return cache.AcquireRegion(regionName, false);
		}

		/// <summary>
		/// Получает указанный регион кэша, или создает его.
		/// </summary>
		/// <param name="cache">Кэш, в котором необходимо найти регион.</param>
		/// <param name="create">Если <c>true</c>, создает регион в случае его отсутствия в кэше.</param>
		/// <returns>Регион кэша, имя которого соответствует <paramref name="regionName"/>.</returns>
		public static ICacheRegion AcquireRegion(this ICacheContext cache, string regionName, bool create)
		{
			// Supplies an empty policy set, so a created region gets no extra policies.
			return cache.AcquireRegion(regionName, create, new KeyValuePair<object, IReadablePolicy>[0]);
		}
	}
}
