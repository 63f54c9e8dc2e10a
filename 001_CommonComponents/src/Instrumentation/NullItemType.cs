/*
 * Null-object version of the realtime monitoring compare container. Every member accepts calls but
 * holds no data, so callers can use the shared NullItem instance instead of testing for null.
 * Getters return empty, zero or false, setters and Add discard their input, and both enumerators
 * yield nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace CommonComponents.Instrumentation
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class NullItemType : IRealtimeMonitoringCompareContainer
    {
        #region IRealtimeMonitoringNamedItem Members

        /// <summary>
        /// The setter ignores the value, so Name still reads back as empty after any assignment.
        /// </summary>
        string IRealtimeMonitoringNamedItem.Name
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Len is fixed at zero, matching the empty enumerations below.
        /// </summary>
        long IRealtimeMonitoringNamedItem.Len
        {
            get { return 0; }
        }

        bool IRealtimeMonitoringNamedItem.AsElement
        {
            get { return false; }
            set { }
        }

        bool IRealtimeMonitoringNamedItem.AsAttribute
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Writes nothing to the stream, so serialising this item adds no XML.
        /// </summary>
        public void WriteXml(XmlWriter stream)
        { }

        #endregion

        #region IEnumerable<IRealtimeMonitoringNamedItem> Members

        IEnumerator<IRealtimeMonitoringNamedItem> IEnumerable<IRealtimeMonitoringNamedItem>.GetEnumerator()
        {
            return Enumerable.Empty<IRealtimeMonitoringNamedItem>().GetEnumerator();
        }

        #endregion

        #region IRealtimeMonitoringPropertiesItem Members

        /// <summary>
        /// Discards the snapshot, so the enumerators stay empty however many items are added.
        /// </summary>
        void IRealtimeMonitoringPropertiesItem.Add(IRealtimeMonitoringNamedItem snapshot)
        {
            ; // no nothing!
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Mirrors the generic enumerator, so both generic and non-generic iteration see zero
        /// items.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Enumerable.Empty<IRealtimeMonitoringNamedItem>().GetEnumerator();
        }

        #endregion

        /// <summary>
        ///   The NullItem is used to populate default properties when 
        ///   they have not explicitly been set.
        /// </summary>
        internal static readonly NullItemType NullItem = new NullItemType();
    }
}
