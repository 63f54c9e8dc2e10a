/*
 * Recovery action that disposes the resource given at construction; a null resource is rejected up
 * front, so Recover needs no check.
 */
namespace CommonComponents.Shared
{
    using System;

    public sealed class DisposableResourceRecovery : IRequiresRecovery
    {
        public DisposableResourceRecovery(IDisposable res)
        {
            if (object.ReferenceEquals(res, null))
                throw new ArgumentNullException("res");
            this.resource = res;
        }

        private readonly IDisposable resource;

        void IRequiresRecovery.Recover()
        {
            this.resource.Dispose();
        }
    }
}
