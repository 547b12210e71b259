/*
 * Unnumbered members, 0 and 1 in declaration order; reordering them changes their values.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectCodeValue
    {
        AccessPoint,
        ViewVisitZoneExitPoint,
    }
}
