namespace Dratara.Domain.Core
{
    /// <summary>
    /// IDs with a meaning of their own: the ID a list view hands on when no row is focused (-7000, as the other list views and
    /// DomainStaticEntityIds.NullId).
    /// </summary>
    public enum SystemEntityIDs
    {
        Uninitialized = -7000,
    }
}
