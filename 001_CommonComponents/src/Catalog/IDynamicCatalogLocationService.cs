/*
 * A published service returning the dynamic catalog location as a string.
 */
using CommonComponents.GenericHost;

namespace CommonComponents.Catalog
{
    public interface IDynamicCatalogLocationService : IPublishedService
    {
        string GetDynamicCatalogLocation();
    }
}
