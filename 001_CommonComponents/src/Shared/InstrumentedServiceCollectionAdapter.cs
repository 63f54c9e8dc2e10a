/*
 * Wraps a ServiceCollectionAdapter and writes a profiling entry for each registration call. Each
 * override creates an Information entry, attaches the service and contract type names, then
 * delegates to the base. If the base throws, the entry is switched to Error and the exception is
 * rethrown, and the finally block writes the entry in both cases. CreateChildServiceCollection
 * wraps the child the same way, so nested collections are logged too.
 */
using System;
using CommonComponents.Instrumentation;
using System.Diagnostics;

namespace CommonComponents.Shared
{
    public class InstrumentedServiceCollectionAdapter : ServiceCollectionAdapter
    {
        /// <summary>
        /// Set once in the constructor and used by every override to create and write entries,
        /// including those of child adapters.
        /// </summary>
        protected readonly IInstrumentationService LogWriter;

        public InstrumentedServiceCollectionAdapter(IServiceCollection serviceCollection, IInstrumentationService logWriter) : base(serviceCollection) 
        {
            LogWriter = logWriter;
        }

        public override void Add(Type serviceType, object serviceInstance)
        {
            // The entry is built before the try, so an exception from CreateProfilingEntry or from
            // reading the type names escapes and no entry is written.
            var entry = LogWriter.CreateProfilingEntry(TraceEventType.Information, 3, "ServiceCollectionAddService", 0);

            ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", serviceType.FullName);
            // Records the runtime type of the instance, which can differ from serviceType, for
            // example a concrete class registered under an interface.
            ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceInstance.GetType().FullName);
            
            try
            {
                base.Add(serviceType, serviceInstance);
            }
            catch
            {
                // The bare catch marks the entry as failed for any exception, and throw keeps the
                // original stack trace.
                entry.ChangeEventType(TraceEventType.Error);
                throw;
            }
            finally
            {
                // Runs on success and failure alike, so each call that reaches the try writes
                // exactly one entry.
                LogWriter.Write(entry);
            }
        }

        public override void AddOnDemand(Type serviceType)
        {
            var entry = LogWriter.CreateProfilingEntry(TraceEventType.Information, 3, "ServiceCollection.AddOnDemand", 0);

            ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);

            try
            {
                base.AddOnDemand(serviceType);
            }
            catch
            {
                entry.ChangeEventType(TraceEventType.Error);
                throw;
            }
            finally
            {
                LogWriter.Write(entry);
            }
        }

        public override void AddOnDemand(Type serviceType, Type registerAs)
        {
            var entry = LogWriter.CreateProfilingEntry(TraceEventType.Information, 3, "ServiceCollection.AddOnDemand", 0);

            ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", registerAs.FullName);
            ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);

            try
            {
                base.AddOnDemand(serviceType, registerAs);
            }
            catch
            {
                entry.ChangeEventType(TraceEventType.Error);
                throw;
            }
            finally
            {
                LogWriter.Write(entry);
            }
        }

        public override object AddNew(Type serviceType)
        {
            var entry = LogWriter.CreateProfilingEntry(TraceEventType.Information, 3, "ServiceCollection.AddNew", 0);

            ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);

            try
            {
                // The finally block writes the entry after base.AddNew returns, before the new
                // object reaches the caller.
                return base.AddNew(serviceType);
            }
            catch
            {
                entry.ChangeEventType(TraceEventType.Error);
                throw;
            }
            finally
            {
                LogWriter.Write(entry);
            }
        }

        public override object AddNew(Type serviceType, Type registerAs)
        {
            var entry = LogWriter.CreateProfilingEntry(TraceEventType.Information, 3,"ServiceCollection.AddNew", 0);

            ProfilingEntryHelper.AddMonitoringItem(entry, "Service", serviceType.FullName);
            ProfilingEntryHelper.AddMonitoringItem(entry, "Contract", registerAs.FullName);

            try
            {
                return base.AddNew(serviceType, registerAs);
            }
            catch
            {
                entry.ChangeEventType(TraceEventType.Error);
                throw;
            }
            finally
            {
                LogWriter.Write(entry);
            }
        }

        public override IServiceCollection CreateChildServiceCollection()
        {
            // Wraps the base adapter's child collection, so registrations made on the child are
            // logged through the same LogWriter.
            return new InstrumentedServiceCollectionAdapter(base.CreateChildServiceCollection(), LogWriter);
        }
    }
}
