using System;
using System.Runtime.Serialization;
using System.Text;
using CommonComponents.Communication;

namespace CommonComponents.Validation {
    /// <summary>
    /// Ошибка проверки.
    /// </summary>
    [Serializable]
    [CommunicationTransparent]
    public class ValidationException : InvalidOperationException {
        /// <summary>
        /// Инициализирует новый экземпляр класса ValidationException.
        /// </summary>
        public ValidationException() {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса ValidationException указанным адресом состояния и сообщением об ошибке.
        /// </summary>
        /// <param name="address">Адрес состояния вызвавшего ошибку.</param>        
        /// <param name="message">Сообщение, описывающее возникшую ошибку.</param>
        public ValidationException(Uri address, string message) : base(MakeMessage(address, message)) {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса ValidationException указанным адресом состояния и сообщением об ошибке и ссылкой на внутреннее исключение, которое является причиной возникновения текущего исключения.
        /// </summary>
        /// <param name="address">Адрес состояния вызвавшего ошибку.</param>        
        /// <param name="message">Сообщение, описывающее возникшую ошибку.</param>
        /// <param name="innerException">Исключение, вызвавшее текущее исключение.</param>
        public ValidationException(Uri address, string message, Exception innerException) : base(MakeMessage(address, message), innerException) {
        }

        #region Сериализация

        // сериализация.

        /// <summary>
        /// Инициализирует новый экземпляр класса ValidationException с сериализованными данными.
        /// </summary>
        /// <param name="info">Объект SerializationInfo, в котором хранятся сериализованные данные.</param>
        /// <param name="context">Контекст сериализации, содержащий сведения об источнике и назначении сериализованных данных.</param>
        [System.Security.SecuritySafeCritical]
        public ValidationException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        /// <summary>
        /// Builds the text passed to the base exception. It has two lines: a header with the state
        /// address in quotes, then the caller's message.
        /// </summary>
        private static string MakeMessage(Uri address, string message) {
            StringBuilder text = new StringBuilder();
            text.Append("Исключение при проверки: \"");
            // A null address is allowed and is replaced by a placeholder, so the header line is
            // always present.
            text.Append(address != null ? address.ToString() : "{(состояние не передано)}");
            text.Append("\"");
            // The line break comes from Environment.NewLine, so the separator differs between
            // platforms.
            text.AppendLine();
            // A null message appends nothing, which leaves the second line empty rather than
            // failing.
            text.Append(message);
            return text.ToString();
        }
    }
}
