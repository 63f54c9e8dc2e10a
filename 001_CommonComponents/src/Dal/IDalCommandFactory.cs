/*
 * Creates DAL commands, binds and unbinds them, and exposes a command id.
 */
namespace  CommonComponents.Dal
{
    public interface IDalCommandFactory
    {
        DalCommand CreateDalCommand();

        void BindDalCommand(DalCommand command);

        void UnbindDalCommand(DalCommand command);

        DalCommandId DalCommandId { get; }
    }
}
