namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The person and credential attributes that a directory attribute can be mapped to.
    /// </summary>
    public enum RacsAttributeName : byte
    {
        AccountExpires,
        DepartmentId,
        Disable,
        Guid,
        ManagerId,
        Name,
        PositionId,
        UserDisabled
    }
}
