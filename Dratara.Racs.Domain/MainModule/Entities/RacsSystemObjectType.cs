/*
 * Two system object kinds: access point is 0, visit zone 1.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum RacsSystemObjectType
    {
        AccessPoint,
        VisitZone,
    }
}
