/*
 * Creates service environments from a configuration file name, from a configuration section, or
 * empty under a name, each given attributes and any number of read-only environments to merge.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using CommonComponents.Shared;

namespace CommonComponents.CompositeEnvironment
{
    /// <summary>
    /// Представляет механизм, обеспечивающий слияние окружений и звкрытие уже созданных окружений.
    /// </summary>
    public interface IEnvironmentService
    {
        /// <summary>
        /// With params, callers may pass no environments, giving an empty array.
        /// </summary>
        IServiceCollection CreateEnvironment(string configFilename, IEnumerable<KeyValuePair<string, object>> attributes, params IReadOnlyServiceCollection[] environments);

        IServiceCollection CreateEnvironment(ConfigurationSection config, IEnumerable<KeyValuePair<string, object>> attributes, params IReadOnlyServiceCollection[] environments);

        IServiceCollection CreateEmptyEnvironment(String name, IEnumerable<KeyValuePair<string, object>> attributes, params IReadOnlyServiceCollection[] environments);
    }
}
