/*
 * Exposes whether something is locked and a way to release it.
 */
namespace CommonComponents.Caching
{
    public interface ILockable<T>
    {
        bool Locked { get; }

        void Unlock();
    }
}
