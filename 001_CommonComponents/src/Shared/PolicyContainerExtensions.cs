namespace CommonComponents.Shared
{
	/// <summary>
	/// Keeps one value of any type in a policy container: it is wrapped in a
	/// <see cref="ReadablePolicy"/> under the key typeof(T) in the <see cref="IReadablePolicy"/> list.
	/// </summary>
	public static class PolicyContainerExtensions
	{
		public static bool TryGetPolicy<T>(this IPolicyContainer container, out T value)
		{
			IPolicyList<IReadablePolicy> list;
			IReadablePolicy policy;
			if (container.TryGet(out list) && list.TryGet(typeof(T), out policy))
			{
				value = policy.GetValue<T>();
				return true;
			}

			value = default(T);
			return false;
		}

		public static void SetPolicy<T>(this IPolicyContainer container, T value)
		{
			container.Acquire<IReadablePolicy>().Set(typeof(T), new ReadablePolicy(value));
		}

		public static void RemovePolicy<T>(this IPolicyContainer container)
		{
			IPolicyList<IReadablePolicy> list;
			if (container.TryGet(out list))
				list.Remove(typeof(T));
		}
	}
}
