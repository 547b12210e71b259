namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DomainObjectType
    {
        AccessCredential,
        AccessPoint,
        AccessUserVisitor,
        AlarmZone,
    }
}
