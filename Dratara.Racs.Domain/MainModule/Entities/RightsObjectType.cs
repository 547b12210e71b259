namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RightsObjectType
    {
        AccessCredential,
        AccessGroup,
        AccessUser,
        Asset,
        Visitor,
    }
}
