/*
 * Holds one catalog search request: the source URI, its matched scheme, path, query text and query
 * name-value pairs.
 */
namespace CommonComponents.Catalog
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq;

    [DebuggerDisplay("Uri = {Uri}")]
    [DebuggerStepThrough]
    public sealed class SchemeSearchRequest
    {
        public SchemeSearchRequest(Uri uri, CatalogSchemeInfo scheme, string path, string query, IEnumerable<Tuple<string, string>> queryParameters)
        {
            this.Uri = uri;
            this.Scheme = scheme;
            this.Path = path;
            this.Query = query;
            // The pairs are copied into a read-only list only when there is query text; otherwise
            // the pairs argument is never read, so it may be null.
            if (!string.IsNullOrEmpty(query))
                this.QueryParameters = new ReadOnlyCollection<Tuple<string, string>>(queryParameters.ToList());

        }

        public Uri Uri { get; set; }
        public CatalogSchemeInfo Scheme { get; private set; }
        public string Path { get; internal set; }
        public string Query { get; private set; }
        /// <summary>
        /// Null whenever Query was null or empty.
        /// </summary>
        public ReadOnlyCollection<Tuple<string, string>> QueryParameters { get; private set; }
    }
}
