/*
 * Tries to create instances of a type from a catalog address, reporting success.
 */
namespace CommonComponents.Catalog
{
    public interface ICatalogFactoryService
    {
        bool TryCreateInstances(System.Uri address, System.Type type, CatalogCreationOptions options, out CatalogCreationResult result);
    }
}
