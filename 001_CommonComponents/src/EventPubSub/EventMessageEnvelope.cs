using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace CommonComponents.EventPubSub
{
    /// <summary>
    /// Represent container used to transfer events between publishers and subscribers.
    /// </summary>
    [Serializable]
    public sealed class EventMessageEnvelope : IDictionary<string, object>, ISerializable
    {
        /// <summary>
        /// Create instance of EventMessageEnvelope
        /// </summary>
        public EventMessageEnvelope()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventMessageEnvelope"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> with populated data</param>
        /// <param name="context">The source (see <see cref="StreamingContext"/>) for this deserialization.</param>
        [System.Security.SecuritySafeCritical] 
        internal EventMessageEnvelope(SerializationInfo info, StreamingContext context)
        {
            // Each serialization entry becomes one attribute, so names and values round-trip
            // without a fixed schema.
            attributes = new Dictionary<string, object>();

            SerializationEntry entry;
            var enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                entry = enumerator.Current;
                // Entry names are unique inside SerializationInfo, so Add does not hit duplicate
                // keys here.
                attributes.Add(entry.Name, entry.Value);
            }
        }

        #region ISerializable Members

        /// <summary>
        /// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the <see cref="EventMessageEnvelope"/>.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
        [System.Security.SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // SetType keeps the type as EventMessageEnvelope on deserialization, which uses the
            // internal constructor.
            info.SetType(typeof(EventMessageEnvelope));
            foreach (var keyValuePair in attributes)
            {
                // Every value must itself be serializable, or serialization of the whole envelope
                // fails.
                info.AddValue(keyValuePair.Key, keyValuePair.Value);
            }
        }

        #endregion

        /// <summary>
        /// Event attributes.
        /// </summary>
        private readonly Dictionary<string, object> attributes = new Dictionary<string, object>();

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public void Add(string key, object value)
        {
            attributes.Add(key, value);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public bool ContainsKey(string key)
        {
            return attributes.ContainsKey(key);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public ICollection<string> Keys
        {
            get { return attributes.Keys; }
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public bool Remove(string key)
        {
            return attributes.Remove(key);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public bool TryGetValue(string key, out object value)
        {
            return attributes.TryGetValue(key, out value);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public ICollection<object> Values
        {
            get { return attributes.Values; }
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.IDictionary{K,V}"/>
        /// </summary>
        public object this[string key]
        {
            get
            {
                return attributes[key];
            }
            set
            {
                attributes[key] = value;
            }
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public void Add(KeyValuePair<string, object> item)
        {
            attributes.Add(item.Key, item.Value);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public void Clear()
        {
            attributes.Clear();
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public bool Contains(KeyValuePair<string, object> item)
        {
            return attributes.ContainsKey(item.Key) && Equals(attributes[item.Key], item.Value);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            // Every attribute is copied; an array too short from arrayIndex on makes Array.Copy
            // throw.
            Array.Copy(attributes.ToArray(),
                       0,
                       array,
                       arrayIndex,
                       attributes.Count);
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public int Count
        {
            get { return attributes.Count; }
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{T}"/>
        /// </summary>
        public bool Remove(KeyValuePair<string, object> item)
        {
            return Contains(item) && attributes.Remove(item.Key);
        }

        /// <summary>
        /// See <see cref="System.Collections.IEnumerable"/>
        /// </summary>
        public System.Collections.Generic.IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return attributes.GetEnumerator();
        }

        /// <summary>
        /// See <see cref="System.Collections.IEnumerable"/>
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return attributes.GetEnumerator();
        }
    }
}
