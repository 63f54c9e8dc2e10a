using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Результат поиска.
    /// </summary>
    public sealed class SchemeSearchingResult
    {
        #region Private fields

        /// <summary>
        /// Only one of the two lists is set, depending on the constructor used; the other stays
        /// null.
        /// </summary>
        readonly List<SchemeResultChain> _searchChunks;
        readonly List<Exception> _exceptions;

        #endregion

        #region Constructor

        /// <summary>
        /// Создает экземпляр с результатом поиска
        /// </summary>
        /// <param name="searchChunks">Цепочки результатов</param>
        public SchemeSearchingResult(params SchemeResultChain[] searchChunks)
            : this(searchChunks.ToList())
        {
        }

        /// <summary>
        /// Создает экземпляр с результатом поиска
        /// </summary>
        /// <param name="searchChunks">Цепочки результатов</param>
        public SchemeSearchingResult(IEnumerable<SchemeResultChain> searchChunks)
        {
            if (ReferenceEquals(searchChunks, null)) throw new ArgumentNullException("searchChunks");
            // The input is copied, so later changes to the source do not affect the result.
            _searchChunks = searchChunks.ToList();
            _exceptions = new List<Exception>();
        }

        /// <summary>
        /// Создает экземпляр с результатами поиска
        /// </summary>
        /// <param name="exceptions">Исключения возникшие в процессе</param>
        public SchemeSearchingResult(params Exception[] exceptions)
            : this(exceptions.ToList())
        {
        }

        /// <summary>
        /// Создает экземпляр с результатами поиска
        /// </summary>
        /// <param name="exceptions">Исключения возникшие в процессе</param>
        public SchemeSearchingResult(IEnumerable<Exception> exceptions)
        {
            if (ReferenceEquals(exceptions, null)) throw new ArgumentNullException("exceptions");
            _exceptions = exceptions.ToList();
            _searchChunks = new List<SchemeResultChain>();
        }

        #endregion

        /// <summary>
        /// Возвращает цепочки результатов
        /// </summary>
        public IEnumerable<SchemeResultChain> SearchChunks
        {
            // A copy is returned on each read.
            get { return _searchChunks.ToList(); }
        }

        /// <summary>
        /// Возвращает ошибки
        /// </summary>
        public IEnumerable<Exception> Exceptions
        {
            get { return _exceptions.ToList(); }
        }
    }
}
