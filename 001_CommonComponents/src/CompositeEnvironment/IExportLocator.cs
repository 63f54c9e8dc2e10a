/*
 * Internal lookup returning the MEF exports that match an import definition.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;

namespace CommonComponents.CompositeEnvironment
{
    internal interface IExportLocator
    {
        IEnumerable<Export> GetExports(ImportDefinition definition);
    }
}
