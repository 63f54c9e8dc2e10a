using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonComponents.Catalog {
    /// <summary>
    /// Предоставляет вспомогательные методы для работы с адресами каталога для <see cref="ICatalogService"/> 
    /// </summary>
    public static class CatalogServiceExtension {
        /// <summary>
        /// Возвращает единственный, найденный по заданному адресу, элемент каталога.
        /// </summary>
        /// <param name="service">
        /// Экземпляр сервиса каталогов.
        /// </param>
        /// <param name="address">
        /// Адрес элемента в каталоге.
        /// </param>
        /// <returns>
        /// Единственный найденный элемент каталога.
        /// </returns>
        /// <exception cref="AggregateException">
        /// В случае, если просматривемый адрес не указывает ни на один элемент или указывает на целую группу элементов, или при просмотре каталога возникли исключения.
        /// </exception>
        public static ICatalogItem SearchItem(this ICatalogService service, Uri address) {
            // The result is read even when the search fails, so TryToSearchItems must fill it with
            // the exceptions in both cases.
            CatalogSearchingResult items;
            if(!service.TryToSearchItems(address, out items)) {
                // A failed search is reported as one AggregateException that wraps every exception
                // collected during the search.
                throw new AggregateException(string.Format("Ошибка поиска элемента каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.", address), items.SearchExceptions);
            }
            // An address that finds no item or a whole group of items is reported the same way.
            var found = items.FoundItems.ToList();
            if(found.Count != 1) {
                throw new AggregateException(string.Format("По адресу \"{0}\" найден не единственный элемент каталога (найдено: {1}).", address, found.Count));
            }
            return found[0];
        }

        /// <summary>
        /// Возвращает все, найденные по заданному адресу, элемент каталога.
        /// </summary>
        /// <param name="service">
        /// Экземпляр сервиса каталогов.
        /// </param>
        /// <param name="address">
        /// Адрес элемента в каталоге.
        /// </param>
        /// <returns>
        /// Коллекция найденных элементов каталога.
        /// </returns>
        /// <exception cref="AggregateException">
        /// При просмотре каталога возникли исключения.
        /// </exception>
        public static IEnumerable<ICatalogItem> SearchItems(this ICatalogService service, Uri address) {
            CatalogSearchingResult items;
            if(!service.TryToSearchItems(address, out items)) {
                throw new AggregateException(string.Format("Ошибка поиска элементов каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.", address), items.SearchExceptions);
            }
            // The found items are returned as they are, so any deferred enumeration stays with the
            // result.
            return items.FoundItems;
        }

        /// <summary>
        /// Возвращает найденные по заданному адресу элементы каталога, отфильтрованные согласно заданному предикату.
        /// </summary>
        /// <param name="service">
        /// Экземпляр сервиса каталогов.
        /// </param>
        /// <param name="address">
        /// Адрес элемента в каталоге.
        /// </param>
        /// <param name="predicate">
        /// Функция, вычисляемая для каждого найденного элемента каталога. Итоговая коллекция содержит только те элементы, 
        /// для которых результат вычисления функции истинный.
        /// </param>
        /// <returns>
        /// Коллекция найденных элементов каталога.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// Функция фильтрации равна <c>null</c>.
        /// </exception>
        /// <exception cref="AggregateException">
        /// При просмотре каталога возникли исключения.
        /// </exception>
        public static IEnumerable<ICatalogItem> SearchItems(this ICatalogService service, Uri address, Func<ICatalogItem, bool> predicate) {
            // The predicate is checked before the catalog is searched, so a null predicate fails
            // without any catalog access.
            if(ReferenceEquals(predicate, null)) throw new ArgumentNullException("predicate");

            var allItems = SearchItems(service, address);
            // Filtering is deferred. The predicate runs only when the caller enumerates, and it
            // runs again on each enumeration.
            return allItems.Where(predicate);
        }
    }
}
