/*
 * Object kinds, each pinned to an explicit numeric code.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum DomainObjectType
    {
        AccessCredential = 1025,
        AccessPoint = 1031,
        AccessUserVisitor = 1029,
        AlarmZone = 1069,
    }
}
