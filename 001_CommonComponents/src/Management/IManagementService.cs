/*
 * Registers and runs management commands by name, and converts between XML contexts and lists of
 * key-value pairs. Try methods report failure through their bool; the two context conversions take
 * a caller-supplied list and XElement and also pass out the error as an exception.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace CommonComponents.Management
{
	public interface IManagementService
	{
		IList<Type> SupportedContextTypes { get; }

		XElement Context { get; }

		bool TryExecuteCommand(string commandName, XElement context, out XElement outContext);
		
		bool ContainsCommand(string commandName);

		bool TryRegisterCommand(IManagementCommand command);

		void RegisterCommand(IManagementCommand command);

		void UnRegisterCommand(IManagementCommand command);

		bool TryParseContext(XElement context, List<KeyValuePair<string, object>> items, out Exception error);

		bool TryMadeContext(List<KeyValuePair<string, object>> items, XElement context, out Exception error);
	}
}
