namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The status under which the assets' list marks a row whose object another user deleted (its State, as EntityState names it).
    /// </summary>
    public enum RacsObjectStatus : byte
    {
        Deleted = (byte)Entities.EntityState.Deleted,
    }
}
