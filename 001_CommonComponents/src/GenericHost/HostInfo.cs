/*
 * Holds a host's identity, name, role, capacity, interprocess key and id, and a list of named
 * attributes, with a version counter that rises on every change so readers can tell that the info
 * has moved on. Each property setter bumps the counter with Interlocked, and so do the
 * interprocess and attribute methods. Attribute writes take a lock, build a new list and publish
 * it as a fresh read-only wrapper, so a list already handed out by Attributes keeps its old
 * contents. Interprocess info starts cleared, with an empty key and id -1, and can be set only
 * while the key is still empty.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace CommonComponents.GenericHost
{
    /// <summary>
    /// Информация о хосте.
    /// Thread Safety.
    /// </summary>
    [Serializable]
    public sealed class HostInfo
    {
        Guid id;
        string name;
        int interprocessId;
        string interprocessKey;
        string configuredRole;
        string performCapacity;
        IList<KeyValuePair<string, object>> readonlyAttrs;
        long version;
        /// <summary>
        /// Taken only by the attribute writers; the scalar setters and the interprocess methods do
        /// not lock.
        /// </summary>
        readonly object locker = new object();

        /// <summary>
        /// Конструктор экземпляра.
        /// </summary>
        public HostInfo()
        {
            Id = Guid.NewGuid();
            Name = "HostInfo";
            // Sets the key to empty and the id to -1, the state that SetInterprocessInfo checks
            // for.
            ClearInterprocessInfo();
            readonlyAttrs = new List<KeyValuePair<string, object>>().AsReadOnly();
            // Resetting here discards the five increments made during construction (Id, Name, two
            // setters and one explicit bump in ClearInterprocessInfo), so a new instance reports
            // version 0.
            version = 0;
        }
        /// <summary>
        /// Идентификатор хоста.
        /// </summary>
        public Guid Id { get { return id; } internal set { id = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Имя хоста.
        /// </summary>
        public string Name { get { return name; } internal set { name = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Межпроцессная роль хоста.
        /// </summary>
        public string ConfiguredRole { get { return configuredRole; } internal set { configuredRole = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Производительность хоста.
        /// </summary>
        public string PerformCapacity { get { return performCapacity; } internal set { performCapacity = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Ключ процесса в котором размещен хост.
        /// </summary>
        public string InterprocessKey { get { return interprocessKey; } private set { interprocessKey = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Идентификатор процесса в котором размещен хост.
        /// </summary>
        public int InterprocessId { get { return interprocessId; } private set { interprocessId = value; Interlocked.Increment(ref version); } }
        /// <summary>
        /// Дополнительная информация о хосте Core.Engine-ом.
        /// </summary>
        public IEnumerable<KeyValuePair<string, object>> Attributes { get { return readonlyAttrs; } }
        /// <summary>
        /// Текущая версия информации.
        /// </summary>
        public long InfoVersion { get { return version; } }
        /// <summary>
        /// Each call raises the version by three: once per setter plus the explicit increment.
        /// </summary>
        internal void ClearInterprocessInfo()
        {
            InterprocessKey = string.Empty;
            InterprocessId = -1;
            Interlocked.Increment(ref version);
        }
        internal void SetInterprocessInfo(string pInterprocessKey, int pInterprocessId)
        {
            if (string.IsNullOrEmpty(pInterprocessKey))
                throw new ArgumentException("interprocessKey is null or empty.", "pInterprocessKey");
            // A non-empty key means the info was already assigned; ClearInterprocessInfo must run
            // before it can be set again.
            if (!string.IsNullOrEmpty(InterprocessKey))
                throw new InvalidOperationException("Межпроцессные идентификаторы уже назначены.");
            InterprocessKey = pInterprocessKey;
            InterprocessId = pInterprocessId;

            Interlocked.Increment(ref version);
        }
        /// <summary>
        /// Keys match ordinal and case-insensitively, so SetAttribute("mode", 2) over an existing
        /// "Mode" replaces it in place, keeping its position and taking the new key's spelling; an
        /// unmatched key is appended.
        /// </summary>
        internal void SetAttribute(string key, object value)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException("name is null or empty.", "key");
            var attr = new KeyValuePair<string, object>(key, value);
            lock (locker)
            {
                var attrs = new List<KeyValuePair<string, object>>(readonlyAttrs.Count + 1);
                attrs.AddRange(readonlyAttrs);
                var index = attrs.FindIndex(i => StringComparer.OrdinalIgnoreCase.Compare(i.Key, key) == 0);
                if (index == -1)
                    attrs.Add(attr);
                else
                    attrs[index] = attr;
                // The new list is never mutated after this point, so each published wrapper stays
                // a stable snapshot.
                readonlyAttrs = new List<KeyValuePair<string, object>>(attrs).AsReadOnly();
            }
            Interlocked.Increment(ref version);
        }
        /// <summary>
        /// The version rises once per call, even for an empty input, which still republishes the
        /// list.
        /// </summary>
        internal void SetAttributes(IList<KeyValuePair<string, object>> attributes)
        {
            if (attributes == null)
                throw new ArgumentNullException("attributes");
            lock (locker)
            {
                var attrs = new List<KeyValuePair<string, object>>(readonlyAttrs.Count + attributes.Count);
                attrs.AddRange(readonlyAttrs);
                foreach (var attribute in attributes)
                {
                    // The search also covers entries added earlier in this loop, so a later
                    // duplicate key in the input overwrites an earlier one.
                    int index = attrs.FindIndex(i => StringComparer.OrdinalIgnoreCase.Compare(i.Key, attribute.Key) == 0);
                    if (index == -1)
                        attrs.Add(attribute);
                    else
                        attrs[index] = attribute;
                }
                readonlyAttrs = new List<KeyValuePair<string, object>>(attrs).AsReadOnly();
            }
            Interlocked.Increment(ref version);
        }
    }
}
