/*
 * Holds a log entry's extra data as an ordered list of name/value pairs and a list of nested
 * infos. Outside code reads both through read-only views, while derived classes fill them through
 * the protected lists.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Instrumentation
{
	/// <summary>
	/// Named extra data of a log entry: properties and child infos, kept in order.
	/// </summary>
	[Serializable]
	public class LogEntryRelevantInfo
	{
		private readonly List<KeyValuePair<string, object>> properties;
		private readonly List<LogEntryRelevantInfo> childs;

		/// <summary>
		/// Only derived classes can construct it; the capacities only presize the two lists and do
		/// not limit them.
		/// </summary>
		protected LogEntryRelevantInfo(string infoId, int propertiesCapacity, int childsCapacity)
		{
			InfoId = infoId;
			properties = new List<KeyValuePair<string, object>>(propertiesCapacity);
			childs = new List<LogEntryRelevantInfo>(childsCapacity);
		}

		public string InfoId { get; set; }

		public IEnumerable<KeyValuePair<string, object>> Properties
		{
			get { return properties.AsReadOnly(); }
		}

		public IEnumerable<LogEntryRelevantInfo> Childs
		{
			get { return childs.AsReadOnly(); }
		}

		protected List<KeyValuePair<string, object>> PropertiesInternal
		{
			get { return properties; }
		}

		protected List<LogEntryRelevantInfo> ChildsInternal
		{
			get { return childs; }
		}
	}
}
