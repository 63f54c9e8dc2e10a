using System;
using System.Diagnostics;

namespace CommonComponents.Communication
{
	/// <summary>
	/// Настройка коммуникационного сообщения.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("Key = {Key}, Value={Value}")]
	[DebuggerStepThrough]
	public struct CommunicationSetting
	{
		private readonly string key;
		private readonly object value;

		/// <summary>
		/// Конструктор экземпляра.
		/// </summary>
		/// <param name="key">Ключ.</param>
		/// <param name="value">Значение.</param>
		public CommunicationSetting(string key, object value)
		{
            // An empty key is rejected the same way as null; default(CommunicationSetting) still
            // has a null key.
            if (string.IsNullOrEmpty(key))
                throw new ArgumentNullException("key");
			this.key = key;
			this.value = value;
		}

		/// <summary>
		/// Ключ.
		/// </summary>
		public string Key
		{
			get { return key; }
		}

		/// <summary>
		/// Значение.
		/// </summary>
		public object Value
		{
			get { return value; }
		}

		#region Overrides of ValueType

		/// <summary>
		/// Сравнить на равенство с другим экземпляром структуры.
		/// </summary>
		/// <param name="obj">Другой экземпляр структуры для сравнения.</param>
		/// <returns>Структуры одинаковы.</returns>
		public override bool Equals(object obj)
		{
			// A value that is not a CommunicationSetting goes to ValueType.Equals, which returns
			// false for it.
			if (!(obj is CommunicationSetting))
				return base.Equals(obj);

			var setting = (CommunicationSetting)obj;
			// Key comparison is ordinal and case-sensitive; values are compared with their own
			// Equals, which stays in step with GetHashCode below.
			return string.Equals(key, setting.key) && Equals(value, setting.value);
		}

		/// <returns>
		/// Хэш код для структуры.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR makes swapped key and value hashes collide, and a default instance hashes to 0.
			return (key == null ? 0 : key.GetHashCode()) ^ (value == null ? 0 : value.GetHashCode());
		}

		#endregion //  Overrides of ValueType
	}
}
