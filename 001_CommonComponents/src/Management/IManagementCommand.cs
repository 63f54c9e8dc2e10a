/*
 * A named management command that runs against an XML context, passes out an XML result and
 * reports success as bool.
 */
namespace CommonComponents.Management {
	using System.Xml.Linq;

	public interface IManagementCommand {
		
		string CommandName { get; }

		bool TryExecuteCommand(XElement context, out XElement outContext);
	}
}
