/*
 * Explicitly numbered object codes. TreeViewNodeType.Organization takes its value from
 * Organization.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectAbbreviations
    {
        FingerprintDevice = 3221,
        Organization = 2,
        VisitZone = 2138,
    }
}
