namespace CommonComponents.Shared
{
    using System;

    /// <summary>
    /// Recovery step that disposes the wrapped resource.
    /// </summary>
    public sealed class DisposableResourceRecovery : IRequiresRecovery
    {
        public DisposableResourceRecovery(IDisposable res)
        {
            if (object.ReferenceEquals(res, null))
                throw new ArgumentNullException("res");
            this.envi = res;
        }

        private readonly IDisposable envi;

        void IRequiresRecovery.Recover()
        {
            // Each Recover call disposes again; repeated calls depend on the resource tolerating
            // it.
            this.envi.Dispose();
        }
    }
}
