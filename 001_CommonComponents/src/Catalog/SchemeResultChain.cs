using System;
using System.Diagnostics;

namespace CommonComponents.Catalog
{
    /// <summary>
    /// Цепочка результатов поиска.
    /// </summary>
    [DebuggerStepThrough]
    [DebuggerDisplay("Result = {Result.Item.Name}({Result.Item.Type})")]
    public sealed class SchemeResultChain
    {
        #region Private fields

        /// <summary>
        /// Ссылка на предыдущий результат
        /// </summary>
        private SchemeResultChain _previousChunk;
        /// <summary>
        /// Текущий результат
        /// </summary>
        private SchemeSearchResult _result;
        /// <summary>
        /// URL-адрес результата в схеме каталога.
        /// </summary>
        private Uri _resultAddress;

        #endregion

        #region Constructor

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="result">Текущий результат</param>
        /// <param name="resultAddress">URL-адрес результата в схеме.</param>
        /// <param name="resultChain">Предыдущий результат.</param>
        public SchemeResultChain(SchemeSearchResult result, string resultAddress, SchemeResultChain resultChain)
        {
            // Result and address are required; the previous link may be null, which marks the head
            // of the chain.
            if (ReferenceEquals(result, null)) throw new ArgumentNullException("result");
            // An empty address is rejected with ArgumentNullException as well.
            if (string.IsNullOrEmpty(resultAddress)) throw new ArgumentNullException("resultAddress");
            PreviousChunk = resultChain;
            Result = result;
            // A malformed or relative address throws UriFormatException here, after the previous
            // link and result are already assigned.
            ResultAddress = new Uri(resultAddress);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Возварщает\устанавливает ссылку на предыдущий результат
        /// </summary>
        public SchemeResultChain PreviousChunk
        {
            // Following PreviousChunk walks back toward the first result; the chain is immutable
            // after construction.
            get { return _previousChunk; }
            private set { _previousChunk = value; }
        }

        /// <summary>
        /// Возвращает\устанавливает текущий результат
        /// </summary>
        public SchemeSearchResult Result
        {
            get { return _result; }
            private set { _result = value; }
        }

        /// <summary>
        /// Возвращает URL-адрес результата в схеме
        /// </summary>
        public Uri ResultAddress
        {
            get { return _resultAddress; }
            private set { _resultAddress = value; }
        }

        #endregion
    }
}
