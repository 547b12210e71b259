namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What the values of an authentication factor type are (its Type).
    /// </summary>
    public enum FactorFormatTypes : short
    {
        CardNumber,

        Pin,

        Fingerprint,
    }
}
