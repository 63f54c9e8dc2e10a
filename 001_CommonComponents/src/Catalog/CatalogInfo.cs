/*
 * Describes a catalog by name, type, files, location, parents and parameters. The constructor
 * checks the required arguments, lower-cases the name and type, and copies the parent and
 * parameter sequences into read-only collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CommonComponents.Catalog
{
    using System.Diagnostics;

    [Serializable]
    [DebuggerDisplay("Catalog = {Name}")]
    [DebuggerStepThrough]
    public class CatalogInfo
    {

        public const string RoleCatalogType = "role";
        public const string SystemCatalogType = "system";
        public const string DynamicCatalogType = "dynamic";

        public const string InfraCatalogType = "infra";

        public CatalogInfo(string catalogName, string catalogType, bool dynamic, string configFile,
            string versionFile, string catalogLocation, IEnumerable<string> parents,
            IEnumerable<KeyValuePair<string, object>> catalogParameters)
        {
            // Empty strings are rejected just like null, and both raise ArgumentNullException.
            // versionFile is not checked and may be null or empty.
            if (string.IsNullOrEmpty(catalogName)) throw new ArgumentNullException("catalogName");
            if (string.IsNullOrEmpty(catalogType)) throw new ArgumentNullException("catalogType");

            if (string.IsNullOrEmpty(configFile)) throw new ArgumentNullException("configFile");
            if (string.IsNullOrEmpty(catalogLocation)) throw new ArgumentNullException("catalogLocation");

            if (ReferenceEquals(parents, null)) throw new ArgumentNullException("parents");
            if (ReferenceEquals(catalogParameters, null)) throw new ArgumentNullException("catalogParameters");

            // ToLower uses the current culture, so "Role" becomes "role" and then equals
            // RoleCatalogType.
            Name = catalogName.ToLower();
            Type = catalogType.ToLower();
            Dynamic = dynamic;

            ConfigFile = configFile;
            VersionFile = versionFile;

            Location = catalogLocation;

            // ToList enumerates the sequence once, so later changes to the caller's source do not
            // show here. An empty sequence gives an empty collection.
            Parents = new ReadOnlyCollection<string>(parents.ToList());
            Parameters = new ReadOnlyCollection<KeyValuePair<string, object>>(catalogParameters.ToList());
        }

        public string Name { get; private set; }

        public string Type { get; private set; }

        public bool Dynamic { get; private set; }

        public string ConfigFile { get; private set; }

        public string VersionFile { get; private set; }

        public string Location { get; private set; }

        /// <summary>
        /// This setter is public, unlike the others, so the whole list can be replaced after
        /// construction.
        /// </summary>
        public IList<string> Parents { get; set; }

        public ICollection<KeyValuePair<string, object>> Parameters { get; private set; }
    }
}
