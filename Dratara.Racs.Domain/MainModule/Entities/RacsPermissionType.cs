namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsPermissionType
    {
        VIEW,
    }
}
