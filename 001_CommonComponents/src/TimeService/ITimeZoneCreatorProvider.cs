namespace CommonComponents.TimeService
{
    /// <summary>
    /// Untyped base of <see cref="ITimeZoneCreatorProvider{TObjectType}"/>.
    /// </summary>
    public interface ITimeZoneCreatorProvider
    {
    }
}
