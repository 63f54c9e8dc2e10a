using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CommonComponents.Shared
{
	/// <summary>
	/// Исключение, которое возвращается, когда провайдерная коллекция для типа не найдена.
	/// </summary>
	[Serializable]
	public class ProviderCollectionDoesNotExistException : KeyNotFoundException
	{
		public ProviderCollectionDoesNotExistException(string format, object arg)
			: base(string.Format(format, arg))
		{
		}

		[System.Security.SecuritySafeCritical]
		protected ProviderCollectionDoesNotExistException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
