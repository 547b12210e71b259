namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The status a listed object's State holds (4: deleted by another user, as EntityState names it).
    /// </summary>
    public enum EnumObjectStatus : sbyte
    {
        Deleted = (sbyte)Entities.EntityState.Deleted,
    }
}
