namespace CommonComponents.Catalog
{
    /// <summary>
    /// Описывает методы навигации по любому каталогу.
    /// </summary>
    public interface ICatalogService
    {
        /// <summary>
        /// The bool reports success; result holds the items found for the address.
        /// </summary>
        bool TryToSearchItems(System.Uri address, out CatalogSearchingResult result);
    }
}
