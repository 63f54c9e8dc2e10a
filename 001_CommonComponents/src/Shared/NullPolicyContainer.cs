using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace CommonComponents.Shared
{
    [Serializable]
    internal class NullPolicyContainer : IPolicyContainerBase,
        IEnumerable<KeyValuePair<Type, IPolicyList>>
    {
        #region IPolicyContainerBase Members

        public void Add(IPolicyList list)
        {
            throw new NotSupportedException();
        }

        public void Remove(Type policyInterface)
        {
            throw new NotSupportedException();
        }

        public bool Contains(Type policyInterface)
        {
            // Delegates with localOnly set to true, but both overloads return false whatever the
            // arguments.
            return Contains(policyInterface, true);
        }

        public bool Contains(Type policyInterface, bool localOnly)
        {
            return false;
        }

        public bool TryGet(Type policyInterface, out IPolicyList list)
        {
            // The out parameter must be assigned before returning, so callers get null along with
            // false.
            list = null;
            return false;
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public int Count
        {
            // Throws instead of reporting zero, so callers must test with Contains or TryGet
            // rather than Count.
            get { throw new NotSupportedException(); }
        }

        public IPolicyList Acquire(Type policyInterface)
        {
            return null;
        }

        public IPolicyList Get(Type policyInterface)
        {
            return null;
        }

        #endregion

        #region IEnumerable<KeyValuePair<Type,IPolicyList>> Members

        public IEnumerator<KeyValuePair<Type, IPolicyList>> GetEnumerator()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Startup settings for host.
    /// </summary>
    /// <serial>1E013C0B-A14B-416e-BC16-6C02C4FB730E</serial>
    [Serializable]
    public class HostSetup
    {
        private string hostName;
        private string hostFactory;
        /// <summary>
        /// <see langword="true"/> if no changes are allowed; otherwise <see langword="false"/>
        /// </summary>
        protected bool IsReadOnly;

        /// <summary>
        /// Each HostSetup creates its own container, and the readonly reference cannot be swapped.
        /// SetReadOnly does not touch the container's contents.
        /// </summary>
        private readonly IPolicyContainer policyContainer =
            new PolicyContainer();

        /// <summary>
        /// Create instance of HostSetup class.
        /// </summary>
        public HostSetup()
        { }

        /// <summary>
        /// Create instance of HostSetup class.
        /// </summary>
        /// <param name="hostName">Host name.</param>
        /// <param name="hostFactory">Full host factory type name.</param>
        public HostSetup(string hostName, string hostFactory)
        {
            // Goes through the setters, so a null or empty name throws ArgumentNullException here.
            // The parameterless constructor leaves both names null until they are set.
            HostName = hostName;
            HostFactory = hostFactory;
        }

        /// <summary>
        /// User-defined host name. 
        /// </summary>
        public string HostName
        {
            get { return hostName; }
            set
            {
                // The read-only check comes first, so once frozen, even an empty value gets
                // InvalidOperationException rather than ArgumentNullException.
                if (IsReadOnly)
                    throw new InvalidOperationException(
                        String.Format("Настройки хоста доступны только в режиме чтения."));
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("value");
                hostName = value;
            }
        }

        /// <summary>
        /// Full name of host factory type is derived from <see cref="IHostFactory"/> interface.
        /// </summary>
        public string HostFactory
        {
            get { return hostFactory; }
            set
            {
                if (IsReadOnly)
                    throw new InvalidOperationException(
                       String.Format("Настройки хоста доступны только в режиме чтения."));
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("value");
                hostFactory = value;
            }
        }

        /// <summary>
        /// Container of host policies.
        /// </summary>
        [Instrumentation.RealtimeMonitoringIgnore]
        public IPolicyContainer PolicyContainer
        {
            get { return policyContainer; }
        }

        /// <summary>
        /// Validates host setup configuration.
        /// </summary>
        public virtual void Validate()
        {
            // Needed because the parameterless constructor lets an instance exist with either name
            // still null.
            if (String.IsNullOrEmpty(HostName))
            {
                throw new InvalidOperationException(
                    String.Format("Значение поля \"HostName\" не установлено."));
            }
            if (String.IsNullOrEmpty(HostFactory))
            {
                throw new InvalidOperationException(
                    String.Format("Значение поля \"HostFactoryType\" не установлено."));
                                        
            }
        }

        /// <summary>
        /// Делает экземпляр класса доступным только для чтения.
        /// </summary>
        public virtual void SetReadOnly()
        {
            // This is one-way within this class, since nothing here clears the flag. Being
            // protected, it can be read or set by subclasses, which may override this method.
            IsReadOnly = true;
        }
    }
}
