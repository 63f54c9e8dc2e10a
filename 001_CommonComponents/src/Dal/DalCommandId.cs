namespace CommonComponents.Dal
{
    /// <summary>
    /// Identifies the command an <see cref="IDalCommandFactory"/> makes.
    /// </summary>
    public class DalCommandId
    {
    }
}
