namespace CommonComponents.Dal
{
    /// <summary>
    /// A command the DAL engine executes.
    /// </summary>
    public class DalCommand
    {
    }
}
