namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectAbbreviations
    {
        FingerprintDevice,
        Organization,
        VisitZone,
    }
}
