/*
 * Visibility levels for parts; Public is 0 and so the default value.
 */
namespace CommonComponents.CompositeEnvironment
{
    public enum PartVisibilityPolicy
    {
        Public = 0,

        Virtual = 1,

        Protected = 2
    }
}
