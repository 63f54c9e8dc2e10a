/*
 * Mutable policy list adding keyed add, set and remove, plus clear, to the readable list.
 */
namespace CommonComponents.Shared
{
	public interface IPolicyList : IReadablePolicyList, System.Collections.IEnumerable
	{
		void Add(object key, IPolicy item);

		void Set(object key, IPolicy item);

		void Remove(object key);

		void Clear();
	}
}
