/*
 * Adapts delegates into named management commands. DelegatedCommand passes the incoming XML
 * context to its delegate together with a fresh empty "Context" element the delegate can fill, and
 * returns the delegate's result. PreparedDelegatedCommand does the same with key/value lists,
 * while its XML overload returns false with a null output and never calls the delegate. Both
 * require a non-empty name and a non-null delegate at construction. Both trace any exception from
 * the delegate together with the command name, then rethrow it.
 */
namespace CommonComponents.Management
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Diagnostics;

    public sealed class DelegatedCommand:IManagementCommand
    {
        private readonly string commandName;

        private readonly Func<XElement, XElement, bool> command;

        public DelegatedCommand(string commandName, Func<XElement, XElement, bool> command)
        {
            if (string.IsNullOrEmpty(commandName))
                throw new ArgumentException("commandName is null or empty.", "commandName");
            if (command == null)
                throw new ArgumentNullException("command", "command is null.");
            this.commandName = commandName;
            this.command = command;
        }

        public string CommandName
        {
            get { return this.commandName; }
        }

        public bool TryExecuteCommand(XElement context, out XElement outContext)
        {
            try
            {
                // The output element exists before the delegate runs, so the delegate writes into
                // it; if the delegate throws, the exception still propagates to the caller.
                outContext = new XElement("Context");
                return this.command(context, outContext);
            }
            catch (Exception ex)
            {
                Trace.TraceError(String.Format("handle exception: [{0}] from Management command: [{1}]", ex, commandName));
                // A bare throw keeps the original exception and stack trace after tracing.
                throw;
            }
        }
    }
}
namespace CommonComponents.Management
    {
        using System;
        using System.Collections.Generic;
        using System.Xml.Linq;
        using System.Diagnostics;

        public sealed class PreparedDelegatedCommand : IPreparedManagementCommand, IManagementCommand
        {
            private readonly String commandName;

            private readonly Func<List<KeyValuePair<string, object>>, List<KeyValuePair<string, object>>, bool>  command;

            public PreparedDelegatedCommand(String commandName, Func<List<KeyValuePair<string, object>>, List<KeyValuePair<string, object>>, bool> command)
            {
                if (String.IsNullOrEmpty(commandName))
                    throw new ArgumentException("commandName is null or empty.", "commandName");
                if (command == null)
                    throw new ArgumentNullException("command", "command is null.");
                this.commandName = commandName;
                this.command = command;
            }

            public String CommandName
            {
                get { return this.commandName; }
            }

            public bool TryExecuteCommand(XElement context, out XElement outContext)
            {
                outContext = null;
                return false;
            }
            /// <summary>
            /// Both caller-owned lists go straight to the delegate, so anything it puts into
            /// outContext is visible to the caller.
            /// </summary>
            public bool TryExecuteCommand(List<KeyValuePair<string, object>> inContext, List<KeyValuePair<string, object>> outContext)
            {
                try
                {
                    return this.command.Invoke(inContext, outContext);
                }
                catch (Exception ex)
                {
                    Trace.TraceError(String.Format("handle exception: [{0}] from Management command: [{1}]", ex, commandName));
                    throw;
                }
            }
        }
    }
