/*
 * Holds one log record, built either from a template or from a subsystem id, title and message.
 * Both constructors blank the component and method names, set TimeStamp to DateTime.MinValue, copy
 * the extended properties into a new dictionary and finish with InitializeEntry. InitializeEntry
 * gives the entry its own stopwatch and an empty list of relevant infos behind a read-only view.
 * BoundToElapsedEvent can later swap that stopwatch for a parent entry's one. The stopwatch and
 * the write error are left out of serialization, and a fresh stopwatch is created after
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CommonComponents.Instrumentation {
    [Serializable]
    public sealed class LogEntry : LogEntryTemplate {
        public static readonly TimeSpan UninitializedElapsedTime = TimeSpan.FromTicks(-1);

        [NonSerialized]
        private Stopwatch timeCounter;
        /// <summary>
        /// The only list that AddRelevantInfo writes to; RelevantInfos exposes it read-only.
        /// </summary>
        private List<LogEntryRelevantInfo> relevantInfosInternal;

        [NonSerialized]
        private Exception writeError;

        public LogEntry(LogEntryTemplate template) : this(template, null) {}

        public LogEntry(LogEntryTemplate template, IEnumerable<KeyValuePair<string, string>> extendedProperties) : base(template) {
            ComponentName = string.Empty;
            MethodName = string.Empty;
            TimeStamp = DateTime.MinValue;
            // CurrentLevel starts from the template's Level and can change separately afterwards.
            CurrentLevel = template.Level;
            // Only a LogEntry template supplies method, line, host and component. TimeStamp,
            // relevant infos and the stopwatch are never copied from it.
            var entry = template as LogEntry;

            if(entry != null) {
                MethodName = entry.MethodName;
                Line = entry.Line;
                HostName = entry.HostName;
                ComponentName = entry.ComponentName;
            }
            AppendExtendedProperties(extendedProperties);
            InitializeEntry();
        }

        public LogEntry(short subsystemId, string title, string message) : this(subsystemId, title, message, null) {}

        public LogEntry(short subsystemId, string title, string message, IEnumerable<KeyValuePair<string, string>> extendedProperties) {
            _subsystemId = subsystemId;
            _title = title;
            _message = message;

            ComponentName = string.Empty;
            MethodName = string.Empty;
            TimeStamp = DateTime.MinValue;
            AppendExtendedProperties(extendedProperties);
            InitializeEntry();
        }

        /// <summary>
        /// Replaces the stopwatch and the info list, so calling it again drops added infos and any
        /// binding made by BoundToElapsedEvent.
        /// </summary>
        internal void InitializeEntry() {
            ProfilingEntry = null;
            timeCounter = new Stopwatch();
            relevantInfosInternal = new List<LogEntryRelevantInfo>();
            RelevantInfos = new ReadOnlyCollection<LogEntryRelevantInfo>(relevantInfosInternal);
        }

        private void AppendExtendedProperties(IEnumerable<KeyValuePair<string, string>> extendedProperties) {
            // A dictionary is copied whole. Any other sequence is added pair by pair, so a
            // repeated key throws ArgumentException; for example two pairs with key "a" fail on
            // the second.
            var typedDictionary = extendedProperties as IDictionary<string, string>;
            if(typedDictionary != null) {
                ExtendedProperties = new Dictionary<string, string>(typedDictionary);
            }
            else {
                var collection = extendedProperties as ICollection<KeyValuePair<string,string>>;
                // Capacity is the count when the sequence is a collection, otherwise 2. A null
                // argument leaves an empty dictionary.
                ExtendedProperties = new Dictionary<string, string>(collection != null ? collection.Count : 2);
                if(extendedProperties != null) {
                    foreach (var extendedProperty in extendedProperties)  ExtendedProperties.Add(extendedProperty);
                }
            }
        }

        /// <summary>
        /// Добавить дополнительную информацию в запись
        /// </summary>
        public void AddRelevantInfo(LogEntryRelevantInfo info) {
            // A null info is ignored rather than stored.
            if (info != null)
                relevantInfosInternal.Add(info);
        }

        /// <summary>
        /// Специальный метод связывания одной записи с другой. В дельтнейших операция с записью <paramref name="parentEntry"/>
        /// будут распространяться на запись возвращаемую данным методом. Обычно в данный метод передают ключевую запись, которую необходимо контролировать.
        /// </summary>
        /// <param name="parentEntry">Ключевая запись</param>
        /// <returns>Текущая запись</returns>
        public LogEntry BoundToElapsedEvent(LogEntry parentEntry) {
            // A null parent leaves the entry unchanged, and the entry is still returned so calls
            // can be chained.
            if (parentEntry == null)
                return this;

            // After this the two entries share one Stopwatch instance. ElapsedFromID records which
            // entry the timing is measured from.
            timeCounter = parentEntry.timeCounter;
            ElapsedFromID = parentEntry.OrderedID;
            return this;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) {
            // The stopwatch is not serialized, so a new stopped one is created here, and a binding
            // made before serialization does not survive.
            timeCounter = new Stopwatch();
        }

        public override Stopwatch TimeCounter {
            get { return timeCounter; }
        }

        public InstrumentationLevel Level {
            get { return _level; }
            set { _level = value; }
        }

        public int EventId {
            get { return _eventId; }
            set { _eventId = value; }
        }
        
        public string Context {
            get { return _context; }
            set { _context = value; }
        }

        public string Message {
            get { return _message; }
            set { _message = value; }
        }

        public int Priority {
            get { return _priority; }
            set { _priority = value; }
        }

        public TraceEventType Severity {
            get { return _severity; }
            set { _severity = value; }
        }

        public string Title {
            get { return _title; }
            set { _title = value; }
        }
        
        public InstrumentationLevel CurrentLevel { get; set; }

        public IDictionary<string, string> ExtendedProperties { get; private set; }

        public LogEntryExceptionInfo ExceptionInfo { get; set; }

        public DateTime TimeStamp { get; set; }
        
        public long OrderedID { get; set; }
        
        public long BeginID { get; set; }

        public string MethodName { get; set; }

        public int Line { get; set; }

        public TimeSpan ElapsedTime { get; set; }
        
        public string HostName { get; set; }

        public string ComponentName { get; set; }
        
        public long ElapsedFromID { get; set; }

        public IProfilingEntry ProfilingEntry { get; internal set; }

        [RealtimeMonitoringExpandRule(0, int.MaxValue, RealtimeMonitoringExpandDetailsSetting.ExpandDetails)]
        public ICollection<LogEntryRelevantInfo> RelevantInfos { get; private set; }

        /// <summary>
        /// Not serialized and settable only inside the assembly.
        /// </summary>
        public Exception WriteError
        {
            get { return writeError; }
            internal set { writeError = value; }
        }
    }
}
