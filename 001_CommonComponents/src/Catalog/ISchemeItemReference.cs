/*
 * Links a scheme item to another item under a named role.
 */
namespace CommonComponents.Catalog
{
    public interface ISchemeItemReference
    {
        string Role { get; }

        ISchemeItem Item { get; }
    }
}
