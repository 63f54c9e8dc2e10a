using System;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Options of <see cref="ICatalogFactoryService.TryCreateInstances"/>.
    /// </summary>
    [Flags]
    public enum CatalogCreationOptions
    {
        None = 0
    }
}
