/*
 * A management command that can also run on key-value lists instead of XML, with both input and
 * output lists supplied by the caller.
 */
using System.Collections.Generic;

namespace CommonComponents.Management {
	public interface IPreparedManagementCommand : IManagementCommand {
		bool TryExecuteCommand(List<KeyValuePair<string, object>> inContext, List<KeyValuePair<string, object>> outContext);
	}
}
