/*
 * Builds a MEF ComposablePartCatalog from an array of named parameters passed as key-value pairs.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using System.Resources;

namespace CommonComponents.CompositeEnvironment
{
    public interface IComposablePartCatalogProvider
    {
        ComposablePartCatalog BuildCatalog(KeyValuePair<string, object>[] parameters);
    }
}
