/*
 * Internal disposable provider that applies a MEF CompositionBatch.
 */
using System;
using System.ComponentModel.Composition.Hosting;

namespace CommonComponents.CompositeEnvironment
{
    internal interface IExportProvider : IDisposable
    {
        void Compose(CompositionBatch batch);
    }
}
