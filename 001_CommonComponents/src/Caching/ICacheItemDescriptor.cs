/*
 * Identifies a cache entry by context, region and key, carries its policies, and is lockable.
 */
using CommonComponents.Shared;

namespace CommonComponents.Caching
{
    public interface ICacheItemDescriptor : ILockable<object>
    {
        string ContextName { get; }

        string RegionName { get; }

        string Key { get; }

        IReadablePolicyList<IReadablePolicy> Policies { get; }
    }
}
