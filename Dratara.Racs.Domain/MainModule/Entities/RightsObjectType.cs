namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RightsObjectType
    {
        AccessCredential = 1035,
        AccessGroup = 1026,
        AccessUser = 1056,
        Asset = 1028,
        Visitor = 1029,
    }
}
