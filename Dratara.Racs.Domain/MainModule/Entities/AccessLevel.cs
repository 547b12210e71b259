namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessLevel
    {
        AccessAllowed,
        ReadAndWriteObjectsAssignedToOrganization,
    }
}
