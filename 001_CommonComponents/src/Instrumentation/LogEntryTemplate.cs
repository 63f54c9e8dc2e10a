using System;
using System.Diagnostics;

namespace CommonComponents.Instrumentation
{
	/// <summary>
	/// The fields a log entry is made from; <see cref="LogEntry"/> adds the run-time data.
	/// </summary>
	[Serializable]
	public class LogEntryTemplate
	{
		protected short _subsystemId;
		protected string _title;
		protected string _message;
		protected string _context;
		protected InstrumentationLevel _level;
		protected int _eventId;
		protected int _priority;
		protected TraceEventType _severity;

		public LogEntryTemplate()
		{
		}

		public LogEntryTemplate(LogEntryTemplate template)
		{
			if (template == null)
				throw new ArgumentNullException("template");

			_subsystemId = template._subsystemId;
			_title = template._title;
			_message = template._message;
			_context = template._context;
			_level = template._level;
			_eventId = template._eventId;
			_priority = template._priority;
			_severity = template._severity;
		}

		public short SubsystemId
		{
			get { return _subsystemId; }
		}

		public InstrumentationLevel Level
		{
			get { return _level; }
		}

		/// <summary>
		/// A template measures no time, so it has no stopwatch.
		/// </summary>
		public virtual Stopwatch TimeCounter
		{
			get { return null; }
		}
	}
}
