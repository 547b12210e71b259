namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Access rights assigned to an asset, directly or through its group.
    /// </summary>
    public class AccessUserAssetAccessRight : AssignedAccessRights
    {
    }
}
