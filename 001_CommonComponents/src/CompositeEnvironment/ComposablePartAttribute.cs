using System;
using System.ComponentModel.Composition;

namespace CommonComponents.CompositeEnvironment
{
    /// <summary>
    /// Exports a class as a composable part under the given contract.
    /// </summary>
    public class ComposablePartAttribute : ExportAttribute
    {
        public ComposablePartAttribute(Type contractType)
            : base(contractType)
        {
        }
    }
}
