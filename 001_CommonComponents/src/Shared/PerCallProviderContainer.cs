using System.Linq;

namespace CommonComponents.Shared
{
    /// <summary>
    /// Represent simple provider container that is always return value from IProviderFactory.
    /// </summary>
    public sealed class PerCallProviderContainer<TRegisterAs> : ProviderContainerBase<TRegisterAs>
    {
        #region Constructors
        private readonly IProviderFactory providerFactory;

        /// <summary>
        /// Instance constructor.
        /// </summary>
        /// <param name="providerId">
        /// Provider unique identifier.
        /// </param>
        /// <param name="providerFactory">Instance of IProviderFactory.</param>
        public PerCallProviderContainer(string providerId, IProviderFactory providerFactory)
            : base(providerId)
        {
            // The factory is not checked for null; a null factory fails only on the first
            // TryGetProvider.
            this.providerFactory = providerFactory;
        }
        #endregion

        /// <summary>
        /// Try to get provider.
        /// </summary>
        /// <param name="provider">Provider instance created by the factory.</param>
        /// <returns>True if provider (TRet) founded otherwise false.</returns>
        public override bool TryGetProvider(out TRegisterAs provider)
        {
            // A new instance is made on every call and never cached; the cast throws
            // InvalidCastException if the factory returns another type.
            provider = (TRegisterAs)providerFactory.CreateInstance(ProviderId);
            // The result is always true, so callers never see a miss from this container.
            return true;
        }

        /// <summary>
        /// Never wait remove
        /// </summary>
        public override bool WaitRemove
        {
            get { return false; }
        }
    }
}
