/*
 * Instance modes for hosted services; PerCall is 0, the default value.
 */
namespace CommonComponents.Communication
{
    public enum ServiceInstanceMode
    {
        PerCall = 0,

        Single = 1
    }
}
