/*
 * A name and untyped value attached to a catalog item.
 */
namespace CommonComponents.Catalog
{
    public interface ICatalogItemAttribute
    {
        string Name { get; }

        object Value { get; }
    }
}
