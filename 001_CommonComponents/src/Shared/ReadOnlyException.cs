using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Обозначает ошибку, возникающую в случае попытки модификации объекта, который по правилам многопоточности запрещено изменять
	/// </summary>
	[Serializable]
	public class ReadOnlyException : InvalidOperationException
	{
		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/>
		/// </summary>
		public ReadOnlyException()
			: base()
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/> с указанием сообщения об исключении
		/// </summary>
		/// <param name="message">Сообщение об исключении</param>
		public ReadOnlyException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/> с указанием сообщения об исключении и аргумента
		/// </summary>
		/// <param name="format">Составное форматированное сообщение об исключении</param>
		/// <param name="arg">Аргумент (объект, который форматируется)</param>
		public ReadOnlyException(string format, object arg)
			: base(string.Format(format, arg))
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/> с указанием сообщения об исключении и аргументов
		/// </summary>
		/// <param name="format">Составное форматированное сообщение об исключении</param>
		/// <param name="args">Аргументы (объекты, которые форматируются)</param>
		public ReadOnlyException(string format, params object[] args)
			: base(string.Format(format, args))
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/> с указанием сообщения об исключении и вложенного исключения
		/// </summary>
		/// <param name="message">Сообщение об исключении</param>
		/// <param name="innerException">Исключение, которое является причиной текущего исключения</param>
		public ReadOnlyException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="ReadOnlyException"/> с заполнением из указанной информации о сериализации
		/// </summary>
		/// <param name="info">Данные сериализации объекта, содержащие  сведения об исключении</param>
		/// <param name="context">Контекстную информацию об источнике назначения</param>
		[SecuritySafeCritical]
		protected ReadOnlyException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
