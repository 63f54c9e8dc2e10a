/*
 * Holds the details of one exception as a log entry node: seven named property slots and two child
 * slots, appended to lists kept by the LogEntryRelevantInfo base. The constructor records where
 * its own entries start in those lists, and each typed property then reads or writes its slot at
 * that offset plus a fixed id constant. The child slots hold nested LogEntryExceptionInfo objects,
 * so an inner exception or a wrapper can be chained into a tree. The id constants must stay in
 * step with the order in which the constructor adds its entries.
 */
using System;
using System.Collections.Generic;

namespace CommonComponents.Instrumentation
{
    [Serializable]
    public sealed class LogEntryExceptionInfo : LogEntryRelevantInfo
    {
        /// <summary>
        /// These ids are offsets from basePropertiesId and match the order of the AddRange call
        /// below; reordering one without the other makes a property read another property's slot.
        /// </summary>
        private const int TypeIdConstant = 0;
        private const int UfMessageIdConstant = 1;
        private const int PolicyNameIdConstant = 2;
        private const int StackTraceIdConstant = 3;
        private const int HelpLinkIdConstant = 4;
        private const int HandlingIdConstant = 5;
        private const int MessageIdConstant = 6;

        /// <summary>
        /// Child ids are counted separately from property ids, starting at baseChildsId.
        /// </summary>
        private const int InnerExceptionIdConstant = 0;
        private const int WrapExceptionIdConstant = 1;

        private readonly int baseChildsId;
        private readonly int basePropertiesId;

        public LogEntryExceptionInfo()
            : base("ExceptionInfo", 6, 1)
        {
            // The counts are taken before anything is added, so entries the base constructor
            // already put in the lists are skipped; with two base properties, for example, Message
            // (id 6) lives at index 8.
            basePropertiesId = PropertiesInternal.Count;
            baseChildsId = ChildsInternal.Count;

            // Every slot starts with a value so the getters always find an entry; the strings
            // start empty and Handling starts as Propagate.
            PropertiesInternal.AddRange(new[]
            {
                new KeyValuePair<string, object>("Type", ""),
                new KeyValuePair<string, object>("UfMessage", ""),
                new KeyValuePair<string, object>("PolicyName", ""),
                new KeyValuePair<string, object>("StackTrace", ""),
                new KeyValuePair<string, object>("HelpLink", ""),
                new KeyValuePair<string, object>("HandlingResults", HandlingResults.Propagate),
                new KeyValuePair<string, object>("Message", ""),
            });

            // Two null placeholders reserve the inner-exception and wrapper slots, because
            // SetChildValue assigns by index and needs those positions to exist.
            ChildsInternal.Add(null);
            ChildsInternal.Add(null);
        }

        public string Type
        {
            get { return GetPropertyValue<string>(TypeIdConstant); }
            set { SetPropertyValue(TypeIdConstant, value); }
        }

        public string Message
        {
            get { return GetPropertyValue<string>(MessageIdConstant); }
            set { SetPropertyValue(MessageIdConstant, value); }
        }

        public string UfMessage
        {
            get { return GetPropertyValue<string>(UfMessageIdConstant); }
            set { SetPropertyValue(UfMessageIdConstant, value); }
        }

        public string PolicyName
        {
            get { return GetPropertyValue<string>(PolicyNameIdConstant); }
            set { SetPropertyValue(PolicyNameIdConstant, value); }
        }

        public string StackTrace
        {
            get { return GetPropertyValue<string>(StackTraceIdConstant); }
            set { SetPropertyValue(StackTraceIdConstant, value); }
        }

        public string HelpLink
        {
            get { return GetPropertyValue<string>(HelpLinkIdConstant); }
            set { SetPropertyValue(HelpLinkIdConstant, value); }
        }

        public HandlingResults Handling
        {
            get { return GetPropertyValue<HandlingResults>(HandlingIdConstant); }
            set { SetPropertyValue(HandlingIdConstant, value); }
        }

        [RealtimeMonitoringIgnore]
        public LogEntryExceptionInfo InnerException
        {
            get { return GetChildValue<LogEntryExceptionInfo>(InnerExceptionIdConstant); }
            set { SetChildValue(InnerExceptionIdConstant, "InnerException", value); }
        }

        [RealtimeMonitoringIgnore]
        public LogEntryExceptionInfo WrapperInfo
        {
            get { return GetChildValue<LogEntryExceptionInfo>(WrapExceptionIdConstant); }
            set { SetChildValue(WrapExceptionIdConstant, "WrapperInfo", value); }
        }

        private void SetPropertyValue(int id, object value)
        {
            // A KeyValuePair cannot be changed in place, so the entry is rebuilt with its old key
            // and the new value.
            var name = PropertiesInternal[basePropertiesId + id].Key;
            PropertiesInternal[basePropertiesId + id] = new KeyValuePair<string, object>(name, value);
        }

        private TValue GetPropertyValue<TValue>(int id)
        {
            // This is an unboxing cast, so the stored value must be of TValue; Handling works
            // because its slot is filled and set here only with HandlingResults values.
            return (TValue)PropertiesInternal[basePropertiesId + id].Value;
        }

        private void SetChildValue(int id, string name, LogEntryRelevantInfo value)
        {
            // The child is stamped with its slot name before it is stored, so it carries
            // InnerException or WrapperInfo as its InfoId; a null value simply empties the slot.
            if (value != null)
                value.InfoId = name;

            ChildsInternal[baseChildsId + id] = value;
        }

        private TValue GetChildValue<TValue>(int id) where TValue : LogEntryRelevantInfo
        {
            return (TValue)ChildsInternal[baseChildsId + id];
        }
    }
}
