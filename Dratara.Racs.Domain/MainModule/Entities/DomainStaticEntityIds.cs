namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Fixed entity ids: NullId is the id a list view hands on when no row is focused (-7000, the value the other
    /// list views return).
    /// </summary>
    public enum DomainStaticEntityIds
    {
        NullId = -7000
    }
}
