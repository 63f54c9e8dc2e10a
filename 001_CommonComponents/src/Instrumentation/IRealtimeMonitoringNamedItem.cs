/*
 * Base monitoring item: a name, a length, element and attribute flags, and writing itself to an
 * XmlWriter.
 */
using System.Xml;

namespace CommonComponents.Instrumentation {
	public interface IRealtimeMonitoringNamedItem {
		string Name { get; set; }

		long Len { get; }

		bool AsElement { get; set; }

		bool AsAttribute { get; set; }

		void WriteXml(XmlWriter stream);
	}
}
