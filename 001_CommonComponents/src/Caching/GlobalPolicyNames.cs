/*
 * Holds shared string names for cache policies and for tag and key search modes, so callers and
 * providers refer to the same keys.
 */
namespace CommonComponents.Caching
{
    public static class GlobalPolicyNames
    {
        public const string TimeoutPolicy = "Timeout";

        public const string ConcurrencyPolicy = "Concurrency";

        public const string LockTimeout = "LockTimeout";

        public const string TagsPolicy = "Tags";

        public const string ByAllTags = "ByAllTags";

        public const string ByAnyTag = "ByAnyTags";

        public const string ByTag = "ByTag";

        public const string ByKeys = "ByKeys";
    }
}
