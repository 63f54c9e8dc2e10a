/*
 * Serializable flags for allowed operations; as a struct, its default value leaves every flag
 * false.
 */
namespace CommonComponents.Shared
{
	[System.Serializable()]
	public struct DataContextRoWrapperOptions
	{
		public bool CanAddItem;

		public bool CanRemoveItem;

		public bool CanClear;

		public bool CanCreateChildContext;
		
		public bool CanChangeItemValue;
	}
}
