/*
 * A name and untyped value attached to a scheme item.
 */
namespace CommonComponents.Catalog
{
    public interface ISchemeItemAttribute
    {
        string Name { get; }

        object Value { get; }
    }
}
