namespace CommonComponents.Dal
{
    /// <summary>
    /// The result of executing a <see cref="DalCommand"/>.
    /// </summary>
    public class DalResult
    {
    }
}
