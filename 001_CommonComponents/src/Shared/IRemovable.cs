/*
 * Internal hook for marking an object as removed.
 */
namespace CommonComponents.Shared {
	internal interface IRemovable {
		void SetRemoved();
	}
}
