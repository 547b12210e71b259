namespace Dratara.Racs.Domain.MainModule.Collections
{
    public enum DomainObjectState
    {
        Deleted,
        Detached,
        Removed,
    }
}
