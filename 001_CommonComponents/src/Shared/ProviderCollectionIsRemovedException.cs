using System;
using System.Runtime.Serialization;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Исключение, которое возвращается, когда контейнер таргетирован на удаление.
	/// </summary>
	[Serializable]
	public class ProviderCollectionIsRemovedException : InvalidOperationException
	{
		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>.
		/// </summary>
		public ProviderCollectionIsRemovedException()
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>
		/// с указзанным сообщением об ошибке.
		/// </summary>
		/// <param name="message">Сообщение, описывающее ошибку.</param>
		public ProviderCollectionIsRemovedException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>
		/// с указанным форматом сообщения об ошибке.
		/// </summary>
		/// <param name="format">Формат с помощью которого будет получено сообщеине об ошибке.</param>
		/// <param name="arg">Элемент результирующего формата.</param>
		public ProviderCollectionIsRemovedException(string format, object arg)
			: base(string.Format(format, arg))
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>
		/// с указанным форматом сообщения об ошибке.
		/// </summary>
		/// <param name="format">Формат с помощью которого будет получено сообщеине об ошибке.</param>
		/// <param name="args">Элементы результирующего формата.</param>
		public ProviderCollectionIsRemovedException(string format, params object[] args)
			: base(string.Format(format, args))
		{
		}

		/// <summary>
		/// Инициалимзирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>
		/// с указанием ошибки, вызвавшей текущее исключение.
		/// </summary>
		/// <param name="message">Сообщение, описывающее ошибку.</param>
		/// <param name="innerException">
		/// Исключение, которое вызвало текущее, или пустая ссылка (<b>Nothing</b> - в Visual Basic), если внутреннее исключение не задано.
		/// </param>
		public ProviderCollectionIsRemovedException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="ProviderCollectionIsRemovedException"/>
		/// с сериализованными данными.
		/// </summary>
		/// <param name="info">Объект <see cref="SerializationInfo"/>, содержащий сериализованные данные объекта, созданные при возникновении исключения.</param>
		/// <param name="context">
		/// Объект <see cref="StreamingContext"/>, содержащий контекстные сведения об источнике или назначении.
		/// </param>
		[System.Security.SecuritySafeCritical]
		protected ProviderCollectionIsRemovedException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
