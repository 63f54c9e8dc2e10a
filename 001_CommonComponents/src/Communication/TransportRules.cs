using System;
using System.Collections.Generic;

namespace CommonComponents.Communication
{
    /// <summary>
    /// Набор правил для трасформации контрактов при передачи по каналу связи.
    /// </summary>
    [Serializable]
    public sealed class TransportRules
    {
        private readonly Dictionary<Type, string> contractRules;
        private readonly Dictionary<string, string> assemblyRules;
        private readonly Dictionary<string, string> namespaceRules;

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="contractRules">Словарь, содержащий правила трансформации контрактов.</param>
        /// <param name="assemblyRules">Словарь, содержащий правила трансформации сборок, в которых содержатся контракты.</param>
        /// <param name="namespaceRules">Словарь, содержащий правила трансформации пространств имен, в которых объявлены контракты.</param>
        public TransportRules(Dictionary<Type, string> contractRules, Dictionary<string, string> assemblyRules, Dictionary<string, string> namespaceRules)
        {
            if (ReferenceEquals(contractRules, null))
                throw new ArgumentNullException("contractRules");
            if (ReferenceEquals(assemblyRules, null))
                throw new ArgumentNullException("assemblyRules");
            if (ReferenceEquals(namespaceRules, null))
                throw new ArgumentNullException("namespaceRules");
            // Copies are taken so later changes to the caller's dictionaries do not alter these
            // rules.
            this.contractRules = new Dictionary<Type, string>(contractRules);
            this.assemblyRules = new Dictionary<string, string>(assemblyRules);
            this.namespaceRules = new Dictionary<string, string>(namespaceRules);
        }

        /// <summary>
        /// Словарь, содержащий правила трансформации контрактов.
        /// </summary>
        public IDictionary<Type, string> ContractRules
        {
            get
            {
                // Each read returns a new copy, so callers cannot change stored rules and repeated
                // reads allocate.
                return new Dictionary<Type, string>(contractRules);
            }
        }

        /// <summary>
        /// Словарь, содержащий правила трансформации сборок, в которых содержатся контракты.
        /// </summary>
        public IDictionary<string, string> AssemblyRules
        {
            get
            {
                return new Dictionary<string, string>(assemblyRules);
            }
        }

        /// <summary>
        /// Словарь, содержащий правила трансформации пространств имен, в которых объявлены контракты.
        /// </summary>
        public IDictionary<string, string> NamespaceRules
        {
            get
            {
                return new Dictionary<string, string>(namespaceRules);
            }
        }
    }
}
