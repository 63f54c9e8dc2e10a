#region

using System;
using System.Diagnostics;

#endregion

namespace CommonComponents.Catalog {
    [DebuggerDisplay("Catalog = {Catalog.Name}, Scheme = {Name}")]
    [DebuggerStepThrough]
    [Serializable]
    public class CatalogSchemeInfo {
        private CatalogInfo catalog;
        private string name;

        /// <summary>
        /// Rejects a null catalog and a null or empty scheme name; the name is stored lower-cased,
        /// so "HTTP" becomes "http".
        /// </summary>
        public CatalogSchemeInfo(CatalogInfo catalogInfo, string schemeName) {
            if (ReferenceEquals(catalogInfo, null))
                throw new ArgumentNullException("catalogInfo");
            if (string.IsNullOrEmpty(schemeName))
                throw new ArgumentNullException("schemeName");
            Catalog = catalogInfo;
            Name = schemeName.ToLower();
        }

        public CatalogInfo Catalog {
            get { return catalog; }
            private set { catalog = value; }
        }

        public string Name {
            get { return name; }
            private set { name = value; }
        }

        public override bool Equals(object obj) {
            var scheme = obj as CatalogSchemeInfo;

            // Anything that is not a CatalogSchemeInfo, including null, falls back to object
            // equality, which here is reference equality and so false.
            if (ReferenceEquals(scheme, null))
                return base.Equals(obj);

            return (string.Equals(Catalog.Name, scheme.Catalog.Name, StringComparison.OrdinalIgnoreCase)
                    &&
                    string.Equals(Name, scheme.Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Uses the same case-insensitive comparer as Equals, so instances that compare equal also
        /// hash alike.
        /// </summary>
        public override int GetHashCode() {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Catalog.Name) ^ StringComparer.OrdinalIgnoreCase.GetHashCode(Name);
        }

        public override string ToString() {
            return string.Format("{0}://{1}", Name, Catalog.Name);
        }
    }
}
