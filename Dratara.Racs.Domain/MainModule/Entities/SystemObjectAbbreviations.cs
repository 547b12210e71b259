namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum SystemObjectAbbreviations
    {
        FingerprintDevice = 2193,
        Organization = 1025,
        VisitZone = 2138,
    }
}
