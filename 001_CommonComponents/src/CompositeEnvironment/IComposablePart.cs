using System;

namespace CommonComponents.CompositeEnvironment
{
    /// <summary>
    /// Представляет механизм слияния окружений, позволяющий объединить две или более независимых систем в одно смешанное окружение.
    /// </summary>
    public interface IComposablePart : IDisposable
    {
        /// <summary>
        /// The part is also IDisposable, so whoever holds it disposes it.
        /// </summary>
        void Compose();
    }
}
