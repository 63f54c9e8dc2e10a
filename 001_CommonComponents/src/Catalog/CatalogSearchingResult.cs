using System.Collections.Generic;
using System.Linq;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Catalog search result
    /// </summary>
    public class CatalogSearchingResult
    {
        /// <summary>
        /// Exactly one of items and exceptions holds data. Each constructor fills one and leaves
        /// the other empty, never null.
        /// </summary>
        private readonly List<ICatalogItem> items;

        private readonly List<System.Exception> exceptions;

        /// <summary>
        /// Creates a successfully completed searching operation result object (without errors)
        /// </summary>
        /// <param name="foundItems">Found items</param>
        public CatalogSearchingResult(IEnumerable<ICatalogItem> foundItems)
        {
            if (foundItems == null)
                throw new System.ArgumentNullException("foundItems");
            // ToList copies the input, so later changes to the caller's collection do not alter
            // this result, and a lazy query runs only once.
            items = foundItems.ToList();
            exceptions = new List<System.Exception>();
        }

        /// <summary>
        /// Creates a completed with errors searching operation result object (with empty content)
        /// </summary>
        /// <param name="exceptions">Searching exceptions list</param>
        public CatalogSearchingResult(params System.Exception[] exceptions)
            : this(exceptions.ToList())
        {
        }

        /// <summary>
        /// Creates a completed with errors searching operation result object (with empty content)
        /// </summary>
        /// <param name="exceptions">Searching exceptions list</param>
        public CatalogSearchingResult(IEnumerable<System.Exception> exceptions)
        {
            // An empty sequence is accepted, giving a result with neither items nor errors.
            if (exceptions == null)
                throw new System.ArgumentNullException("exceptions");
            this.exceptions = exceptions.ToList();
            items = new List<ICatalogItem>();
        }

        /// <summary>
        /// Found items
        /// </summary>
        public IEnumerable<ICatalogItem> FoundItems
        {
            get
            {
                // A fresh copy on every read keeps callers from modifying the stored list.
                return items.ToList();
            }
        }


        /// <summary>
        /// Searching exceptions list
        /// </summary>
        public IEnumerable<System.Exception> SearchExceptions
        {
            get
            {
                return exceptions.ToList();
            }
        }

    }
}
