/*
 * Names a DAL object, with a formatted name, connection string and further connection
 * configurations.
 */
using System.Collections.ObjectModel;
namespace CommonComponents.Dal
{
    public interface IDalObjectConfiguration
    {
        string Name { get; }

        string GetFormatedName();

        string ConnectionString { get; }

        ReadOnlyCollection<IDalObjectConfiguration> GetAdvancedConnections();
    }
}
