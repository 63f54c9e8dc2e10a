/*
 * Byte-sized event scopes; Local is 0, the default value.
 */
namespace CommonComponents.EventPubSub
{
    public enum EventScope : byte
    {
        Local = 0,
        GlobalNonTransitive = 1,
        GlobalTransitive = 2
    }
}
