namespace CommonComponents.Communication.Transport
{
	using System;

	/// <summary>
	/// Описание транспортного канала.
	/// </summary>
	[Serializable]
	public sealed class TransportChannelInfo
	{
		private string name;
		private string channelType;
		private bool isDefault;
		/// <summary>
		/// The value is not type-checked; whatever is stored here has to be serializable if the
		/// instance is serialized.
		/// </summary>
		private object clientConfiguration;
		private bool supportsPiggyBacking;

		/// <summary>
		/// Конструктор экземпляра.
		/// </summary>
		/// <param name="channelName">Имя канала.</param>
		/// <param name="channelType">Тип канала.</param>
		/// <param name="isDefault">Является ли канал каналом по умолчанию.</param>
		/// <param name="supportsPiggyBacking">Поддерживает ли канал передачу сообщений, инициализированных не передатчиком.</param>
		public TransportChannelInfo(string channelName, string channelType, bool isDefault, bool supportsPiggyBacking)
		{
			// An empty string is rejected the same way as null and is reported as
			// ArgumentNullException.
			if (string.IsNullOrEmpty(channelName))
				throw new ArgumentNullException("channelName");

			if (string.IsNullOrEmpty(channelType))
				throw new ArgumentNullException("channelType");

			// Name, type and the default flag have private setters and are fixed after
			// construction; ClientConfiguration and SupportsPiggyBacking stay writable.
			Name = channelName;
			ChannelType = channelType;
			IsDefault = isDefault;
			SupportsPiggyBacking = supportsPiggyBacking;
		}

		/// <summary>
		/// Имя канала.
		/// </summary>
		public string Name
		{
			get { return name; }
			private set { name = value; }
		}

		/// <summary>
		/// Тип канала.
		/// </summary>
		public string ChannelType
		{
			get { return channelType; }
			private set { channelType = value; }
		}

		/// <summary>
		/// Является ли канал каналом по умолчанию.
		/// </summary>
		public bool IsDefault
		{
			get { return isDefault; }
			private set { isDefault = value; }
		}

		/// <summary>
		/// Конфигурационная информация для канала.
		/// </summary>
		public object ClientConfiguration
		{
			get { return clientConfiguration; }
			set { clientConfiguration = value; }
		}

		/// <summary>
		/// Поддерживает ли канал передачу сообщений, инициализированных не передатчиком.
		/// </summary>
		public bool SupportsPiggyBacking
		{
			get { return supportsPiggyBacking; }
			set { supportsPiggyBacking = value; }
		}
	}
}
