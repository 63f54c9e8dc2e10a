/*
 * Indexes catalog address parts 0 to 4; FullPath uses -1, outside that range.
 */
namespace CommonComponents.Catalog
{
    public enum CatalogUriSegments
    {
        Schema = 0,

        Catalog = 1,

        Domain = 2,

        Group = 3,

        Item = 4,

        FullPath = -1
    }
}
